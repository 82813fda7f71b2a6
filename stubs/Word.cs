// Plain stand-in for Microsoft Word's object model (Microsoft.Office.Interop.Word), the host that
// loads the add-in and is not to be had here: only the members that the add-in calls. The document
// is one string whose paragraphs end in "\r", as Word's Content.Text is; positions are indices into
// it, and each character carries its own font names.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum WdUnits { wdLine = 5, wdStory = 6 }

    public enum WdMovementType { wdMove = 0 }

    public class Application
    {
        public Application()
        {
            ActiveDocument = new Document(this);
            Selection = new Selection(ActiveDocument);
        }

        public Document ActiveDocument { get; }
        public Selection Selection { get; }
    }

    public class Document
    {
        internal const string DefaultFont = "Times New Roman";
        internal string text = "";
        internal readonly List<string> names = new List<string>(), namesBi = new List<string>();

        internal Document(Application application) { Application = application; }

        public Application Application { get; }
        public Range Content => new Range(this, 0, text.Length);

        /// <summary>Each paragraph is found when it is reached, after the edits to those before it.</summary>
        public IEnumerable<Paragraph> Paragraphs
        {
            get
            {
                for (int start = 0; start < text.Length; start = new Paragraph(this, start).Range.End)
                    yield return new Paragraph(this, start);
            }
        }
    }

    public class Paragraph
    {
        readonly Document doc;
        readonly int start;

        internal Paragraph(Document doc, int start) { this.doc = doc; this.start = start; }

        /// <summary>Runs to its "\r", which it takes in, or else to the document's end.</summary>
        public Range Range
        {
            get
            {
                int mark = doc.text.IndexOf('\r', start);
                return new Range(doc, start, mark < 0 ? doc.text.Length : mark + 1);
            }
        }
    }

    public class Range
    {
        internal readonly Document doc;

        internal Range(Document doc, int start, int end) { this.doc = doc; Start = start; End = end; }

        public int Start { get; set; }
        public int End { get; set; }
        public Font Font => new Font(this);

        /// <summary>Setting it replaces the range's characters and leaves the range on the new text,
        /// which takes the font of the character at Start, or else of the one before.</summary>
        public string Text
        {
            get => doc.text.Substring(Start, End - Start);
            set
            {
                doc.text = doc.text.Remove(Start, End - Start).Insert(Start, value);
                foreach (var fonts in new[] { doc.names, doc.namesBi })
                {
                    string font = FontAt(fonts);
                    fonts.RemoveRange(Start, End - Start);
                    fonts.InsertRange(Start, Enumerable.Repeat(font, value.Length));
                }
                End = Start + value.Length;
            }
        }

        internal string GetFont(List<string> fonts)
        {
            var used = fonts.Skip(Start).Take(End - Start).Distinct().ToList();
            return used.Count == 0 ? FontAt(fonts) : used.Count == 1 ? used[0] : "";
        }

        string FontAt(List<string> fonts)
        {
            int at = Start < fonts.Count ? Start : Start - 1;
            return at >= 0 ? fonts[at] : Document.DefaultFont;
        }

        internal void SetFont(List<string> fonts, string name)
        {
            for (int i = Start; i < End; i++)
                fonts[i] = name;
        }
    }

    public class Selection : Range
    {
        internal Selection(Document doc) : base(doc, 0, 0) { }

        public void SetRange(int start, int end) { Start = start; End = end; }

        /// <summary>wdStory goes to the document's start, wdLine to the start of the selection's
        /// paragraph; both collapse the selection. Extend is not read.</summary>
        public void HomeKey(ref object Unit, ref object Extend)
        {
            Start = End = (WdUnits)Unit == WdUnits.wdStory || Start == 0 ? 0 : doc.text.LastIndexOf('\r', Start - 1) + 1;
        }

        public void Select() { }
    }

    /// <summary>A name reads "" where the range's characters differ in it, as Word's does.</summary>
    public class Font
    {
        readonly Range range;

        internal Font(Range range) { this.range = range; }

        public string Name
        {
            get => range.GetFont(range.doc.names);
            set => range.SetFont(range.doc.names, value);
        }

        public string NameBi
        {
            get => range.GetFont(range.doc.namesBi);
            set => range.SetFont(range.doc.namesBi, value);
        }
    }
}
