// Plays Word's part, and no more: puts a file's text into a new document of Word's stand-in, selects
// characters start..end when they are given, and opens the command's dialog through ControlForm as
// Word does. When the dialog closes, it prints the document, its font names and the selection.
using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Word;
using Myanmar3FontConvertionAddin;

static class Example
{
    [STAThread]
    static int Main(string[] args)
    {
        if ((args.Length != 2 && args.Length != 4) || Array.IndexOf(new[] { "selected", "whole", "search" }, args[0]) < 0)
        {
            Console.Error.WriteLine("usage: Example.exe <selected|whole|search> <file> [<start> <end>]");
            return 2;
        }
        var word = new Application();
        string text = File.ReadAllText(args[1]).Replace("\r\n", "\n").Replace('\n', '\r');
        // As in Word, the document's last paragraph ends in a mark too.
        word.ActiveDocument.Content.Text = text.EndsWith("\r") ? text : text + "\r";
        if (args.Length == 4)
            word.Selection.SetRange(int.Parse(args[2]), int.Parse(args[3]));

        var control = new ControlForm();
        if (args[0] == "selected")
            control.showConverterForSelectedDialog(word);
        else if (args[0] == "whole")
            control.showConverterForWholeDialog(word);
        else
            control.showSearchDialog(word);

        Range content = word.ActiveDocument.Content;
        Console.Write(content.Text.Replace('\r', '\n'));
        Console.WriteLine("content font: Name=\"{0}\" NameBi=\"{1}\"", content.Font.Name, content.Font.NameBi);
        Console.WriteLine("selection font: Name=\"{0}\" NameBi=\"{1}\"", word.Selection.Font.Name, word.Selection.Font.NameBi);
        Console.WriteLine("selection: {0}..{1}", word.Selection.Start, word.Selection.End);
        // Ends without finalizers: Mono's finalizer of a message box left over from a closed dialog
        // lays out its owner after that owner's fonts are freed, and crashes.
        _exit(0);
        return 0;
    }

    [DllImport("libc")]
    static extern void _exit(int status);
}
