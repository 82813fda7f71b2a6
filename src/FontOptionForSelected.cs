using Microsoft.Office.Interop.Word;
using UniConversion;

namespace Myanmar3FontConvertionAddin
{
    /// <summary>
    /// FontOptionForWhole's dialog, converting only the selected text to Unicode.
    /// </summary>
    public class FontOptionForSelected : FontOptionForWhole
    {
        public FontOptionForSelected(object officeApp) : base(officeApp)
        {
        }

        protected override void convert(Microsoft.Office.Interop.Word.Application wordApp, UniConversion.Converter.ConvertOption option)
        {
            FontConverter.ConvertForSelected(wordApp, option);
        }
    }
}
