using System;
using System.Text;
using UniConversion;
using Microsoft.Office.Interop.Word;

namespace Myanmar3FontConvertionAddin
{
    class FontConverter
    {
        /// <summary>
        /// Text is read, converted, written back, and only then given the Myanmar3 font. NameBi is
        /// set as well so complex-script runs also use it.
        /// </summary>
        public static void ConvertForSelected(Microsoft.Office.Interop.Word.Application wordApp, UniConversion.Converter.ConvertOption option)
        {
        
            string selectedStr = wordApp.ActiveDocument.Application.Selection.Text;
            string convertedStr = Converter.Convert(selectedStr, option);
            wordApp.ActiveDocument.Application.Selection.Text = convertedStr;
            wordApp.ActiveDocument.Application.Selection.Font.Name = "Myanmar3";
            wordApp.ActiveDocument.Application.Selection.Font.NameBi = "Myanmar3";
        }

        public static void ConvertForWhole(Microsoft.Office.Interop.Word.Application wordApp, UniConversion.Converter.ConvertOption option)
        {

            // Each paragraph goes through its own string, without its mark, so tables and paragraph
            // styles stay. One that the conversion leaves as it is is not written back, and keeps its
            // pictures and run formatting. Font names are set after the new text is in place.
            foreach (Paragraph paragraph in wordApp.ActiveDocument.Paragraphs)
            {
                Range range = paragraph.Range;
                range.End = range.End - 1;
                string paragraphText = range.Text;
                string convertedStr = Converter.Convert(paragraphText, option);
                if (convertedStr != paragraphText)
                    range.Text = convertedStr;
            }
            wordApp.ActiveDocument.Content.Font.Name = "Myanmar3";
            wordApp.ActiveDocument.Content.Font.NameBi = "Myanmar3";
        }
    }
}
