// Small replacement, on Windows Forms, for the DevComponents DotNetBar controls that the add-in's
// dialogs use (the library is not to be had here): only the members that the add-in sets.
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eButtonColor { Office2007WithBackground }

    public class LabelX : Label { }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A ComboBox that draws its own items, each as its display text.</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
    }
}
