// Stand-in for Microsoft Word's automation classes (Microsoft.Office.Interop.Word): Word is not on
// this machine and Mono has no COM. It holds only the members that Form1 calls. A document is
// plain text: Open reads a UTF-8 text file (no .doc or .docx), Copy puts the selection on the
// clipboard, and a new document, having no Word window to show it, is written to DocumentN.txt in
// the current folder whenever its text is set.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
        public bool Visible { get; set; }

        public Documents Documents { get; } = new Documents();
    }

    public class Documents
    {
        private static int added;

        public _Document Open(ref object fileName, ref object option2, ref object readOnly, ref object option4,
            ref object option5, ref object option6, ref object option7, ref object option8,
            ref object option9, ref object option10, ref object option11, ref object option12,
            ref object option13, ref object option14, ref object option15, ref object option16)
        {
            return new _Document(null, File.ReadAllText((string)fileName));
        }

        public _Document Add(ref object template, ref object option2, ref object option3, ref object visible)
        {
            added++;
            return new _Document("Document" + added, "");
        }
    }

    public class _Document
    {
        public _Document(string name, string text)
        {
            Content = new Range(name, text);
            ActiveWindow = new Window(Content);
        }

        public Range Content { get; }

        public Window ActiveWindow { get; }

        public void Activate()
        {
        }

        public void Close(ref object saveChanges, ref object option2, ref object option3)
        {
        }
    }

    public class Range
    {
        private readonly string name;

        public Range(string name, string text)
        {
            this.name = name;
            Story = text;
        }

        /// <summary>The document's text, without the final paragraph mark.</summary>
        internal string Story { get; private set; }

        /// <summary>As in Word, the text read back ends with the document's final paragraph mark.</summary>
        public string Text
        {
            get { return Story + "\r"; }
            set
            {
                Story = value;
                File.WriteAllText(name + ".txt", value.Replace("\r", System.Environment.NewLine));
            }
        }
    }

    public class Window
    {
        public Window(Range story)
        {
            Selection = new Selection(story);
        }

        public Selection Selection { get; }
    }

    public class Selection
    {
        private readonly Range story;
        private string text = "";

        public Selection(Range story)
        {
            this.story = story;
        }

        public void WholeStory()
        {
            text = story.Story;
        }

        public void Copy()
        {
            Clipboard.SetText(text, TextDataFormat.UnicodeText);
        }
    }
}
