using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Context_Free_POS_Tagger;
using Xunit;

// Mono's Windows Forms is not thread-safe: the tests run one at a time.
[assembly: CollectionBehavior(CollectionBehavior.CollectionPerAssembly)]

/// <summary>
/// Each job as a user starts it: Form1 is shown (which runs Form1_Load on the dictionary beside
/// the test exe), its buttons are pressed, and a modal dialog is answered from a timer. Each test
/// runs in a folder of its own, where the Word stand-in writes its documents.
/// </summary>
public class FormTests : IDisposable
{
    private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    private readonly string startFolder = Environment.CurrentDirectory;
    private readonly Form1 form = new Form1();

    public FormTests()
    {
        Directory.CreateDirectory(folder);
        Environment.CurrentDirectory = folder;
        form.Show();
    }

    public void Dispose()
    {
        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
        {
            open.Close();
        }
        form.Dispose();
        Environment.CurrentDirectory = startFolder;
        Directory.Delete(folder, true);
    }

    private T Get<T>(string name) where T : Control
    {
        return (T)form.Controls[name];
    }

    /// <summary>
    /// Presses a button of Form1 and answers the modal dialogs that it opens: a message box is
    /// closed and its text returned, any other dialog goes to answer.
    /// </summary>
    private string Press(string button, Action<Form> answer = null)
    {
        string message = null;
        using (Timer timer = new Timer { Interval = 50 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1 || f is Form2)).ToArray())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        message = (string)text.GetValue(dialog);
                        dialog.Close();
                    }
                    else
                    {
                        answer(dialog);
                    }
                }
            };
            timer.Start();
            Get<Button>(button).PerformClick();
            timer.Stop();
        }
        return message;
    }

    private string Tag(string input)
    {
        Get<RichTextBox>("rtxइनपुट").Text = input;
        Assert.Equal("इस पाठ की टैगिंग का कार्य संपन्न हुआ।", Press("btnटैग"));
        return Get<RichTextBox>("rtxआपु").Text;
    }

    private static IEnumerable<Control> All(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(All(child)));
    }

    private string[] Documents()
    {
        return Directory.GetFiles(folder, "Document*.txt");
    }

    [Fact]
    public void StartFillsTheTagListFromVbpm()
    {
        string[] tags = File.ReadAllLines(Path.Combine(Application.StartupPath, "kosh2016", "VBPM.tsv"))
            .Skip(1).Select(line => line.Split('\t')).Where(cells => cells.Length > 3 && cells[3] != "").Select(cells => cells[3]).ToArray();

        Assert.True(form.Visible);
        Assert.NotEmpty(tags);
        Assert.Equal(tags, Get<ListBox>("l1").Items.Cast<string>());
    }

    [Fact]
    public void TagGivesOneOutputLineForEachInputLine()
    {
        Assert.Equal(" राम<NNP> अच्छा<JJ> लड़का<NN> है।<VAX>\n सीता<NNP> किताबें<NN> पढ़ती<VM> थी।<VAX>\n",
            Tag("राम अच्छा लड़का है।\nसीता किताबें पढ़ती थी।"));
        Assert.Equal(Get<ProgressBar>("pbr").Maximum, Get<ProgressBar>("pbr").Value);
    }

    [Fact]
    public void TagStripsPunctuationFromTheEndsOfAToken()
    {
        // A trailing "...", two marks at the end, marks at both ends (with two at the end), and
        // a fixed-list word, which is written with its token whole.
        Assert.Equal(" राम<NNP> लड़का<NN> सीता<NNP> भारत<NNP2> घर<NN> है।<VAX>\n",
            Tag("राम... लड़का।। (सीता) (भारत)। घर, है।"));
    }

    [Fact]
    public void TagAppliesTheHyphenAndFixedListRules()
    {
        Assert.Equal(" धीरे-धीरे<DW> चाय-वाय<DW> माता-पिता<CW> computer<EW> 2016<NM> डॉ.<NNP1> ने<PP> न<NW> भी<PT>" +
            " क्यों<QW> किसने<QW> मैंने<PR> उसमें<PR> वह<PR> है<VAX> हो<VAX> हो<VM> यह<DEM> पास<PW> वाला<SFW> दायाँ<JJ> भले-ही<CC> -राम_NF\n",
            Tag("धीरे-धीरे चाय-वाय माता-पिता computer 2016 डॉ. ने न भी क्यों किसने मैंने उसमें वह है हो यह पास वाला : दायाँ भले-ही -राम"));
    }

    [Fact]
    public void TagLooksWordsUpInTheDictionary()
    {
        Assert.Equal(" जमीन<NN> लड़कों<NN> बातें<NN> घरों<NN> लड़कियाँ<NN> मिठाइयाँ<NN> पढ़ता<VM> खाएगा<VM> अच्छी<JJ>" +
            " सुंदर<JJ> आज<RB> खानों<NN> पहाड़ियाँ<NN> दिया<VM> कंप्यूटर_NF\n",
            Tag("जमीन लड़कों बातें घरों लड़कियाँ मिठाइयाँ पढ़ता खाएगा अच्छी सुंदर आज खानों पहाड़ियाँ दिया कंप्यूटर"));
    }

    [Fact]
    public void OpenFileCopiesTheDocumentIntoTheInputBox()
    {
        string text = "राम अच्छा लड़का है।\nसीता किताबें पढ़ती थी।";
        string path = Path.Combine(folder, "पाठ.txt");
        File.WriteAllText(path, text);

        Press("btnफाइल", dialog =>
        {
            All(dialog).OfType<ComboBox>().Single(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All(dialog).OfType<Button>().Single(button => button.Text == "Open").PerformClick();
        });

        Assert.Equal(text, Get<RichTextBox>("rtxइनपुट").Text);
    }

    [Fact]
    public void SaveOutputWritesTheOutputIntoANewDocument()
    {
        Assert.Equal("कोई भी आउटपुट उपलब्ध नहीं है।", Press("btnआउटपुट"));
        Assert.Empty(Documents());

        string output = Tag("राम अच्छा लड़का है।");
        Assert.Null(Press("btnआउटपुट"));

        Assert.Equal(output, File.ReadAllText(Assert.Single(Documents())));
    }

    [Fact]
    public void SaveTagListWritesOneTagALine()
    {
        Press("bTagls");

        // As in Word, the text of a new document starts with its (empty) final paragraph.
        Assert.Equal(new[] { "" }.Concat(Get<ListBox>("l1").Items.Cast<string>()), File.ReadAllLines(Assert.Single(Documents())));
    }

    [Fact]
    public void ClearEmptiesBothBoxesAndTheProgressBar()
    {
        Tag("राम");

        Press("btnखाली");

        Assert.Equal("", Get<RichTextBox>("rtxइनपुट").Text);
        Assert.Equal("", Get<RichTextBox>("rtxआपु").Text);
        Assert.Equal(0, Get<ProgressBar>("pbr").Value);
    }

    [Fact]
    public void HelpOpensTheHelpWindow()
    {
        Press("btnसहायता");

        Form2 help = Application.OpenForms.OfType<Form2>().Single();
        Assert.True(help.Visible);
        Assert.NotEmpty(Assert.Single(help.Controls.Cast<Control>()).Text);
    }

    [Fact]
    public void ExitClosesTheMainWindow()
    {
        Press("btnसमाप्त");

        Assert.DoesNotContain(form, Application.OpenForms.Cast<Form>());
    }
}
