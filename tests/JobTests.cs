using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Word = Microsoft.Office.Interop.Word;
using Myanmar3FontConvertionAddin;
using Xunit;

public class JobTests
{
    // Zawgyi text and its Unicode (Myanmar3) form.
    const string Zawgyi = "\u1031\u103B\u1015\u102C\u1004\u1039\u1038 \u1031\u101B\u103C\u1038";
    const string Unicode = "\u1015\u103C\u1031\u102C\u1004\u103A\u1038 \u101B\u103D\u1031\u1038";
    /// <summary>
    /// SelectedIndex that the tests set on comboBoxEx1 to pick a font type before pressing convert.
    /// </summary>
    const int ZawgyiItem = 6;

    static Word.Application Open(string text, int start = 0, int end = 0)
    {
        var word = new Word.Application();
        word.ActiveDocument.Content.Text = text;
        // With the default arguments the selection is collapsed at the document's start.
        word.Selection.SetRange(start, end);
        return word;
    }

    static void Type(Form dialog, string box, string text)
    {
        dialog.Get<TextBox>(box).Text = text;
    }

    [Fact]
    public void ConvertsTheWholeDocumentOnlyOnceATypeIsPicked()
    {
        var word = Open(Zawgyi + "\r" + Zawgyi + "\r");
        // Read inside the second step, after the first press's message box is closed and before
        // any type is picked.
        string textBeforePicking = null;
        var messages = Dialog.Run(() => new ControlForm().showConverterForWholeDialog(word),
            dialog => dialog.Press("buttonX1"),
            dialog =>
            {
                textBeforePicking = word.ActiveDocument.Content.Text;
                dialog.Get<ComboBoxEx>("comboBoxEx1").SelectedIndex = ZawgyiItem;
                dialog.Press("buttonX1");
            });

        Assert.Equal(new[] { "Please Select Font Type to be converted!", "Conversion Process is finished..!" }, messages);
        Assert.Equal(Zawgyi + "\r" + Zawgyi + "\r", textBeforePicking);
        Word.Range content = word.ActiveDocument.Content;
        Assert.Equal(Unicode + "\r" + Unicode + "\r", content.Text);
        Assert.Equal("Myanmar3", content.Font.Name);
        Assert.Equal("Myanmar3", content.Font.NameBi);
    }

    [Fact]
    public void ConvertsOnlyTheSelection()
    {
        string first = Zawgyi + "\r";
        // Selects exactly the second paragraph's characters, leaving its \r and the whole first
        // paragraph outside.
        var word = Open(first + Zawgyi + "\r", first.Length, first.Length + Zawgyi.Length);
        Dialog.Run(() => new ControlForm().showConverterForSelectedDialog(word),
            dialog =>
            {
                dialog.Get<ComboBoxEx>("comboBoxEx1").SelectedIndex = ZawgyiItem;
                dialog.Press("buttonX1");
            });

        Assert.Equal(first + Unicode + "\r", word.ActiveDocument.Content.Text);
        Assert.Equal("Myanmar3", word.Selection.Font.Name);
        Assert.Equal("Myanmar3", word.Selection.Font.NameBi);
        Assert.Equal("", word.ActiveDocument.Content.Font.Name);
    }

    [Fact]
    public void FindNextSkipsAMatchThatSplitsASyllable()
    {
        // The first two "\u1000" are each part of the syllable "\u1000\u1000\u103A".
        var word = Open("\u1000\u1000\u103A \u1000\r");
        int start = -1, end = -1;
        var messages = Dialog.Run(() => new ControlForm().showSearchDialog(word),
            dialog => Type(dialog, "findTxt", "\u1000"),
            dialog =>
            {
                dialog.Press("findBut");
                start = word.Selection.Start;
                end = word.Selection.End;
            },
            dialog => dialog.Press("findBut"));

        Assert.Equal(4, start);
        Assert.Equal(5, end);
        // The second Find Next finds no further match and only reports the end of the document.
        Assert.Equal(new[] { "Reach End Of Document!" }, messages);
    }

    [Fact]
    public void ReplaceReplacesOneMatchAClick()
    {
        var word = Open("abc abc\r");
        Dialog.Run(() => new ControlForm().showSearchDialog(word),
            dialog =>
            {
                Type(dialog, "findTxt", "abc");
                Type(dialog, "replaceTxt", "xyz");
            },
            dialog => dialog.Press("replaceBut"));

        Assert.Equal("xyz abc\r", word.ActiveDocument.Content.Text);
    }

    [Fact]
    public void ReplaceAllReplacesEveryMatchAlsoAfterFindNext()
    {
        var word = Open("abc abc abc\rmore abc\r");
        Dialog.Run(() => new ControlForm().showSearchDialog(word),
            dialog =>
            {
                Type(dialog, "findTxt", "abc");
                Type(dialog, "replaceTxt", "xyz");
            },
            dialog => dialog.Press("findBut"),
            dialog => dialog.Press("replaceAllBut"));

        // Matches in both paragraphs are replaced, even though Find Next had already moved the
        // selection onto the first one.
        Assert.Equal("xyz xyz xyz\rmore xyz\r", word.ActiveDocument.Content.Text);
    }

    [Fact]
    public void SearchDialogAsksForBothTexts()
    {
        var word = Open("abc\r");
        var messages = Dialog.Run(() => new ControlForm().showSearchDialog(word),
            dialog =>
            {
                Type(dialog, "findTxt", "abc");
                // The find box holds text and is then emptied, so the first two presses must each
                // raise the find message.
                Type(dialog, "findTxt", "");
                Type(dialog, "replaceTxt", "xyz");
            },
            dialog => dialog.Press("findBut"),
            dialog => dialog.Press("replaceBut"),
            dialog =>
            {
                Type(dialog, "findTxt", "abc");
                Type(dialog, "replaceTxt", "");
            },
            dialog => dialog.Press("replaceAllBut"));

        Assert.Equal(new[] { "Please Enter a text that you want to find!", "Please Enter a text that you want to find!", "Please Enter a text that you want to replace!" }, messages);
        // None of the three refused presses changes the document.
        Assert.Equal("abc\r", word.ActiveDocument.Content.Text);
    }
}
