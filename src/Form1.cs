/*
 * Loads a word dictionary and a second table from an Access database when the form loads; that
 * second table supplies punctuation characters, verb endings and tag names. It then tags each
 * space-separated token of the input text and appends "word<TAG>" to the output box. Tagging runs
 * btnटैग_Click → check_punctuation (strips punctuation from the token's ends) → add_word (fixed
 * word lists, stem-plus-postposition and hyphen rules) → morph_analysis1 (dictionary lookup of the
 * word or of bases rebuilt by swapping suffixes, then fixed verb forms, else "_NF"). add_word
 * resets the shared gotTg field for each word, and any step that settles the word sets it to "Y".
 * Word automation reads text in from a document and sends the output or the tag list out to new
 * documents.
 */
using System;
using System.Data; 
using System.Windows.Forms;
using System.Data.OleDb; using System.Linq;
namespace Context_Free_POS_Tagger
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Connection to the Access database; Form1_Load opens it, and both data adapters fill
        /// through it.
        /// </summary>
        private System.Data.OleDb.OleDbConnection टैगरcon;
        /// <summary>
        /// Holds the VBPM table. mxrक्रियाP is its row count, which sizes vbMrkrs and arrविराम;
        /// both are filled with one entry per row.
        /// </summary>
        private System.Data.DataSet क्रियाPds;
        private int mxrक्रियाP;
        private System.Data.OleDb.OleDbDataAdapter क्रियाPda;
        /// <summary>
        /// Column 1 of every VBPM row, in row order. check_punctuation tests single characters
        /// against it, so only one-character entries can ever match, and repeated rows just repeat
        /// entries.
        /// </summary>
        private string[] arrविराम;
        /// <summary>
        /// Trimmed column 2 of every VBPM row. morph_analysis1 compares a word's last one to five
        /// characters against it to find an ending it can replace with "ना".
        /// </summary>
        private string[] vbMrkrs;
        /// <summary>
        /// Holds the kosh table; its row count शब्दकोशmxrw sizes the word arrays below.
        /// </summary>
        private System.Data.DataSet शब्दकोशds;
        private System.Data.OleDb.OleDbDataAdapter शब्दकोशda;
        private int शब्दकोशmxrw;
        /// <summary>
        /// wrd1, ftg1 and stg1 are parallel arrays: index p in all three comes from the same kosh
        /// row (its word, first tag and second tag), so they must keep the same length and order.
        /// </summary>
        private string[] wrd1;
        private string[] ftg1;
        private string[] stg1;
        private string[] wrd2;
        private string[] ftg2;
        private string[] stg2;
        /// <summary>
        /// textSents holds the input lines of the current tagging run, and txwds holds the
        /// space-separated tokens of the line being processed; each use replaces them rather than
        /// appending.
        /// </summary>
        private string[] textSents;
        private string[] txwds;     
        /// <summary>
        /// The closed word lists from here to ADDO are rebuilt on every tagging click and read by
        /// add_word through LINQ Contains. Contains needs an exact whole-string match, so an entry
        /// never matches part of a token.
        /// </summary>
        private string[] arपरसर्ग;
        private string[] arनकाशब्द;
        private string[] arनिपात;
        private string[] arप्रश्नशब्द;
        private string[] lsसंयोजक; 
        private string[] lsनिर्धारक;
        private string[] lsसर्वनाम;
        private string[] lsतिसर्व;
        private string[] lsसहाक्रि;
        private string[] lsनिर्देशक;
        private string[] lsपरशब्द;
        /// <summary>
        /// enchs and dgts are tested only against a word's first character, so "a1" gets EW and
        /// "5वाँ" gets NM whatever follows.
        /// </summary>
        private string[] enchs;
        private string[] dgts;
        private string[] lsPSP;
        private string[] echn;
        private string[] ADDO;
        /// <summary>
        /// Shared by add_word and morph_analysis1. add_word sets it to "" for each word, and any
        /// branch that settles the word sets it to "Y". morph_analysis1's dictionary loop and its
        /// final "_NF" test both read it.
        /// </summary>
        private string gotTg;
        /// <summary>
        /// First character of the current stripped word, set by add_word.
        /// </summary>
        private string wfch;
        /// <summary>
        /// Hyphen state for the current word; add_word clears all three before it looks for a
        /// hyphen.
        /// </summary>
        private string dupWd;
        private string cmpWd1;
        private string cmpWd2;
        /// <summary>
        /// Replaced by a new, visible Word instance on each export click. It is separate from
        /// WordApp, which only reads input documents.
        /// </summary>
        Microsoft.Office.Interop.Word.Application oWord;
        /// <summary>
        /// Runs when the form loads, after the constructor. It copies both tables into arrays so
        /// that tagging never queries the database.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            टैगरcon = new System.Data.OleDb.OleDbConnection();
            // Open throws if the ACE provider or the database file in the program's own folder is
            // missing. This handler catches nothing, so the exception escapes Form1_Load.
            टैगरcon.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;" +
                "Data Source=" + Application.StartupPath + @"\kosh2016.accdb;" +
            "Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD;";
            टैगरcon.Open();
            क्रियाPds = new System.Data.DataSet(); string q1 = "select*from VBPM";
            क्रियाPda = new System.Data.OleDb.OleDbDataAdapter(q1, टैगरcon);
            // Fill creates the table under the name "VBPM", and the lookups below must use exactly
            // that name.
            क्रियाPda.Fill(क्रियाPds, "VBPM"); mxrक्रियाP = क्रियाPds.Tables["VBPM"].Rows.Count;
            vbMrkrs = new string[mxrक्रियाP];
            arrविराम = new string[mxrक्रियाP];
            for (int k = 0; k < mxrक्रियाP; k++)
            {
                System.Data.DataRow dtरw = क्रियाPds.Tables["VBPM"].Rows[k];
                // Columns are read by position, and column 0 is skipped. Reordering the table's
                // columns therefore silently changes what lands in vbMrkrs, arrविराम and the tag
                // list.
                vbMrkrs[k] = dtरw.ItemArray.GetValue(2).ToString().Trim();
                arrविराम[k] = dtरw.ItemArray.GetValue(1).ToString();
                string tagName = dtरw.ItemArray.GetValue(3).ToString();
                // Rows with an empty column 3 add nothing, so l1 can hold fewer items than VBPM
                // has rows. bTagls_Click later exports exactly these items.
                if (tagName != "")
                {
                    l1.Items.Add(tagName);
                }
            }
            शब्दकोशds = new System.Data.DataSet(); string q = "select*from kosh";
            शब्दकोशda = new System.Data.OleDb.OleDbDataAdapter(q, टैगरcon);
            शब्दकोशda.Fill(शब्दकोशds, "kosh");
            शब्दकोशmxrw = शब्दकोशds.Tables["kosh"].Rows.Count;
            // Sized from the row count so that index p lines up across wrd1, ftg1 and stg1.
            wrd1 = new string[शब्दकोशmxrw]; ftg1 = new string[शब्दकोशmxrw]; stg1 = new string[शब्दकोशmxrw];
            wrd2 = new string[शब्दकोशmxrw]; ftg2 = new string[शब्दकोशmxrw]; stg2 = new string[शब्दकोशmxrw];
            for (int p = 0; p < शब्दकोशmxrw; p++)
            {
                System.Data.DataRow m = शब्दकोशds.Tables["kosh"].Rows[p];
                // Words are stored untrimmed; morph_analysis1 trims each one at compare time,
                // while the tag columns are compared as stored.
                wrd1[p] = m.ItemArray.GetValue(1).ToString(); ftg1[p] = m.ItemArray.GetValue(2).ToString();
                stg1[p] = m.ItemArray.GetValue(3).ToString();
            }
        }
        /// <summary>
        /// The WordApp field initializer runs before this body, so a Word instance already exists
        /// when InitializeComponent builds the controls.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens a user-chosen document in the WordApp instance and moves its whole text into the
        /// input box by way of the clipboard. Nothing happens if the dialog is cancelled.
        /// </summary>
        private void btnफाइल_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Word's Open takes its optional arguments by ref as objects. Each value therefore
                // sits in an object local, and Missing.Value fills every position left at its
                // default.
                object fileName = OpenFileDialog1.FileName;
                object readOnly = false;
                object missing = System.Reflection.Missing.Value;
                Microsoft.Office.Interop.Word._Document document1 = WordApp.Documents.Open(ref fileName,
                    ref missing, ref readOnly, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing);
                // WholeStory selects the entire main text, and Copy puts it on the clipboard,
                // which the next lines read back.
                document1.Activate(); document1.ActiveWindow.Selection.WholeStory(); 
                document1.ActiveWindow.Selection.Copy();
                // The text is read back as UnicodeText so that Devanagari survives. If the
                // clipboard holds no such format, GetData returns null and ToString throws.
                IDataObject iObj = Clipboard.GetDataObject();
                rtxइनपुट.Text = iObj.GetData(DataFormats.UnicodeText).ToString();
                // The document is closed with default arguments once its text is taken.
                // Clipboard.Clear then empties the clipboard that the Copy above had filled.
                document1.Close(ref missing, ref missing, ref missing);
                Clipboard.Clear();
            }
        }
        /// <summary>
        /// Tags the whole input box line by line, appending to whatever the output box already
        /// holds; only btnखाली_Click clears it between runs.
        /// </summary>
        private void btnटैग_Click(object sender, EventArgs e)
        {
            // Every word list is rebuilt on each click, so an edit to a list here takes effect on
            // the next run.
            enchs = new string[] {"a","b","c","d","e","f","g","h","i","j","k","l","m","n","o",
            "p","q","r","s","t","u","v","w","x","y","z","A","B","C","D","E","F","G","H",
            "I","J","K","L","M","N","O","P","Q","R","S","T","U",
            "V","W","X","Y","Z"};
            dgts = new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            echn = new string[] {"ए","बी","सी","डी","ई","एफ","जी","एच","आई","जे","के","एल","एम","एन","ओ",
            "पी","क्यु","आर","एस","टी","यू","वी","डब्ल्यू","एक्स","वाई","ज़ेड"};
            // Besides whole-word matches, add_word tests this list against d2, a word's last two
            // characters. The three-character "में" can never match there, which is why add_word
            // has separate d4 == "में" branches.
            arपरसर्ग = new string[] { "ने", "को", "से", "में", "पर", "का", "के", "की", "रा", "रे", "री" };
            arनकाशब्द = new string[] {"न","नहीं","मत"};
            arनिपात = new string[] {"ही","भी","तो","तक"};
            arप्रश्नशब्द = new string[] {"कौन","क्या","क्यों","किस","किधर",
            "कैसा","कैसी","कैसे","किन","कहाँ","कब","कितना","कितनी","कितने"};
            // "तो" appears twice here and also in arनिपात, and "जो" also appears in lsसर्वनाम.
            // add_word checks the lists in a fixed order and the earliest wins, so "तो" always
            // gets PT and "जो" gets CC.
            lsसंयोजक = new string[] { "वहाँ","और","लेकिन","व","वैसा",
                "वैसे","बल्कि","यद्यपि","या","वरन","वरना","भले-ही","सो",
                "अगर","अतः","किंतु","कि","उलटे","अपितु","गोकि","अथवा","अगरचे",
                "जिन्होंने","एतदर्थ","एवं","ऐज़न","अन्यथा","अर्थात","अर्थतः","इसलिए",
                "जब","ज्यों","तदपि","जहाँ","तदुपरांत","ताकि","तो","जिधर","तथा","तथापि","तो","जो"};
            lsनिर्धारक = new string[] { "वाला","वाली",
                "वाले"};
            // ADDO words get JJ by exact match only, before any dictionary lookup is tried.
            ADDO = new string[] {"कटुआ","घपुआ","ठलुआ","टलुआ","कटुओं","घपुओं",
            "ठलुओं","टलुओं","लदनुआँ","लदनुओं","दुधमुँहाँ","दुधमुहें","दायाँ","दाईं","दायीं","दाएँ","दायें","बायाँ","बाईं","बायीं","बाएँ","बायें"};
            // The "जो" here is never reached, because lsसंयोजक is checked first. "वह" and "वे" get
            // PR here before lsनिर्देशक is consulted.
            lsसर्वनाम = new string[] { "मैं", "हम", "तू", "तुम", "आप",
               "भवान", "वह", "वो","जो", "वे","सब"};
            // Entries here also act as stems. add_word tags a word PR when it is an entry followed
            // by a two-character postposition from arपरसर्ग, by "में", or by "-सा".
            lsतिसर्व = new string[] { "मुझ", "मुझे", "मेरा", 
                "हमारा","उस","तुम्हें","तुम्हारा","तुझे","तेरा","तुझ","जिस","जिन","जिसे","तुम्हीं",
                "इन","उन","उन्हें","उन्होंने","उसे","हमें"};
            lsPSP = new string[] { "अपना", "अपनी", "अपने", "खुद", "खुद-से", "अपने-आप", "स्वयं" };
            lsसहाक्रि = new string[] { "है","हूँ","हैं","था","थी","थे","थीं"};
            // "इन" and "उन" are also in lsतिसर्व, which add_word checks earlier, so they are
            // tagged PR and never DEM.
            lsनिर्देशक = new string[] { "यह", "इस", "इसे","ये","इसी","इन्हीं","इन","इन्हें","वही","वह","वे","इधर","उधर","उन","उन्हीं","उसी"};
            lsपरशब्द = new string[] { "सामने","साथ","बनिस्बत","विस्तार","समक्ष",
                "बाद","भाँति","बीच","बिन","बगैर","विपरीत","आड़","उपरांत","खटाक",
                "ख़िलाफ़","अंडर","अलावा","आपस","खचाक","कालांतर","तह","तर्ज़"
            ,"दौरान","चटाक","बारे","तरह","जल्दी","टस","तरफ़","तात्पर्य","ज़ोरशोर","पास","तपाक","देर","लिए"};

            // Disabled for the run because Application.DoEvents below processes clicks. A second
            // click would otherwise start a nested run whose output interleaves with this one.
            btnटैग.Enabled = false;
            // Produces one output line per element, including empty lines, which only add a
            // newline to the output.
            textSents = rtxइनपुट.Text.Split('\n');
            // The bar steps once per input line, so Maximum is the line count; three lines give
            // Maximum 3.
            pbr.Minimum = 0; pbr.Value = 1; pbr.Step = 1; pbr.Maximum = textSents.Count();
            foreach (string tSent in textSents)
            {
                // Splits on single spaces only. Two adjacent spaces yield an empty token, which
                // the test below skips, and tabs stay inside tokens.
                txwds = tSent.Split(' ');
                foreach (string twd in txwds)
                {
                    if (twd != "")
                    {
                        // These two abbreviations get NNP1 directly, so check_punctuation never
                        // strips their final ".".
                        if (twd == "डॉ." || twd == "प्रो.")
                        {
                            rtxआपु.Text = rtxआपु.Text + " " + twd + "<NNP1>";
                        }
                        else
                        {
                            check_punctuation(twd);
                        }
                    }
                }
                // DoEvents lets the output box and the progress bar repaint after each line of a
                // long text.
                pbr.PerformStep();
                rtxआपु.Text = rtxआपु.Text + "\n"; Application.DoEvents();
            }
            // The completion message appears before the button is re-enabled, so a new run can
            // start only after the message is dismissed.
            MessageBox.Show("इस पाठ की टैगिंग का कार्य संपन्न हुआ।"); btnटैग.Enabled = true;
        }
        /// <summary>
        /// Strips punctuation from the ends of one token and calls add_word exactly once, passing
        /// both the stripped form and the untouched token. A character counts as punctuation when
        /// it appears in arrविराम. Devanagari vowel signs are separate characters, so "first" and
        /// "last" mean UTF-16 characters, not letters. For "(राम)", with "(" and ")" both in
        /// arrविराम, add_word receives "राम" and "(राम)".
        /// </summary>
        public void check_punctuation(string twrd)
        {
            string wt = twrd.Trim(); string l1 = ""; string l2 = ""; string sd1 = ""; int sd2 = 0;
            string ds1 = ""; string ds4 = ""; string chk3 = "n";
            // A one-character token leaves l1 and l2 empty, so it is never stripped and goes to
            // add_word as it is.
            if (wt.Length > 1) { l1 = wt.Substring(0, 1); }
            if (wt.Length > 1) { l2 = wt.Substring(wt.Length - 1, 1); }
            if (wt.Length > 3) { ds4 = wt.Substring(wt.Length - 3, 3); }
            // A token longer than three characters that ends in "..." loses exactly those three,
            // and all other checks are skipped.
            if (ds4 == "...") { string sd4 = wt.Substring(0, wt.Length - 3); add_word(sd4, wt); chk3 = "y"; sd1 = "y"; }
            if (chk3 == "n")
            {
                if (wt.Length > 2)
                {
                    string ld1 = wt.Substring(wt.Length - 2, 1);
                    // ds1 is set only when the last two characters are both punctuation, such as
                    // "?!" at the end. The branches below then drop those two, plus the first
                    // character when it is punctuation too.
                    if (arrविराम.Contains(ld1) && arrविराम.Contains(l2)) { ds1 = ld1 + l2; }
                    // Substring(1, Length - 3) drops one leading and two trailing characters. sd2
                    // = 1 then stops the single-character rules below from stripping again.
                    if (arrविराम.Contains(l1) && ds1 != "") { string sd4 = wt.Substring(1, wt.Length - 3); add_word(sd4, wt); sd2 = 1; sd1 = "y"; }
                    else if (ds1 != "") { string sd4 = wt.Substring(0, wt.Length - 2); add_word(sd4, wt); sd2 = 1; sd1 = "y"; }
                }
                // Without two trailing marks, at most one character is removed from each end. A
                // two-character token of two punctuation marks is left whole, since the Length > 2
                // test fails.
                if (arrविराम.Contains(l1) && arrविराम.Contains(l2) && sd2 != 1) { if (wt.Length > 2) { string sd4 = wt.Substring(1, wt.Length - 2); add_word(sd4, wt); sd1 = "y"; } }
                else if (arrविराम.Contains(l1) && sd2 != 1) { if (wt.Length > 1) { string sd4 = wt.Substring(1, wt.Length - 1); add_word(sd4, wt); sd1 = "y"; } }
                else if (arrविराम.Contains(l2) && sd2 != 1) { if (wt.Length > 1) { string sd4 = wt.Substring(0, wt.Length - 1); add_word(sd4, wt); sd1 = "y"; } }
            }
            // sd1 is still empty whenever nothing was stripped, including that two-character case,
            // so the token passes through unchanged.
            if (sd1 == "") { string sd4 = wt; add_word(sd4, wt); }
        }
        /// <summary>
        /// Decides a tag for the stripped word Wrdमूल from fixed lists and simple shape rules, and
        /// prints the original token txWd with that tag. When nothing here settles the word, the
        /// stripped word goes on to morph_analysis1. The checks form one else-if chain, so a word
        /// in several lists gets only the first list's tag.
        /// </summary>
        public void add_word(string Wrdमूल, string txWd)
        {
            // Resets the per-word shared fields. gotTg in particular must start empty, because
            // morph_analysis1's final "_NF" test relies on it.
            wfch = ""; gotTg = ""; dupWd = ""; cmpWd1 = ""; cmpWd2 = ""; string chk2 = "n";
            string d1 = ""; string d2 = ""; string hyTg = "";
            // Hyphenated words: identical halves, as in "धीरे-धीरे", get DW. Halves that are equal
            // after their first char, as in "चाय-वाय" ("ाय" = "ाय"), also get DW. Other pairs get
            // CW, and chk2 stops any later hyphen from being split again. A hyphen at either end
            // splits nothing. The tag is written last in the list chain below, so a listed word
            // such as "भले-ही" keeps only its list tag.
            for (int k = 0; k < Wrdमूल.Length; k++)
            {
                string nc = Wrdमूल.Substring(k, 1);
                if (nc == "-" && chk2 != "y")
                {
                    // The second half runs from just after this hyphen to the end, so any further
                    // hyphens stay inside it.
                    cmpWd1 = Wrdमूल.Substring(0, k); cmpWd2 = Wrdमूल.Substring(k + 1, Wrdमूल.Length - (k + 1));
                    if (cmpWd1 == cmpWd2) { dupWd = cmpWd2; cmpWd1 = ""; cmpWd2 = ""; }
                    if (dupWd != "")
                    { hyTg = "<DW>"; gotTg = "Y"; }
                    else if (cmpWd1 != "" && cmpWd2 != "")
                    {
                        string t1 = cmpWd1.Substring(1, cmpWd1.Length - 1);
                        string t2 = cmpWd2.Substring(1, cmpWd2.Length - 1);
                        if (t1 == t2)
                        { hyTg = "<DW>"; gotTg = "Y"; }
                        else if (t1 != t2)
                        { hyTg = "<CW>"; gotTg = "Y"; chk2 = "y"; }
                    }
                }
            }
            // wfch feeds the enchs and dgts tests; an empty word leaves it empty, and it then
            // matches neither.
            if ((Wrdमूल.Length >= 1)) { wfch = Wrdमूल.Substring(0, 1); }
            // For words longer than two characters, d2 is the last two characters and d1 the rest.
            // "किसने" gives d1 "किस" and d2 "ने", which matches arप्रश्नशब्द plus arपरसर्ग and is
            // tagged QW. "मेरी" gives d1 "मे" and d2 "री", which the explicit pronoun test
            // catches.
            if ((Wrdमूल.Length > 2)) { d2 = Wrdमूल.Substring(Wrdमूल.Length - 2, 2); d1 = Wrdमूल.Substring(0, Wrdमूल.Length - 2); }
            string d3 = ""; string d4 = "";
            // For words longer than three characters, d4 is the last three characters and d3 the
            // rest. "इसमें" gives d3 "इस" and d4 "में", so it is tagged DEM.
            if ((Wrdमूल.Length > 3)) { d4 = Wrdमूल.Substring(Wrdमूल.Length - 3, 3); d3 = Wrdमूल.Substring(0, Wrdमूल.Length - 3); }
            // A bare ":" or "-" is marked done without any output, so it disappears from the
            // result. Every other branch appends " " + txWd + tag, keeping any punctuation that
            // check_punctuation stripped. The first test that matches wins: "तो" gets PT from
            // arनिपात and never reaches lsसंयोजक, and "हो" is printed twice, once as VAX and once
            // as VM. The hyphen tag hyTg is written only when no list matched.
            if (Wrdमूल == ":" || Wrdमूल == "-")
            { gotTg = "Y"; }
            else if (enchs.Contains(wfch))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<EW>"; gotTg = "Y"; }
            else if (dgts.Contains(wfch))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<NM>"; gotTg = "Y"; }
            else if (arपरसर्ग.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PP>"; gotTg = "Y"; }
            else if (arनकाशब्द.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<NW>"; gotTg = "Y"; }
            else if (arनिपात.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PT>"; gotTg = "Y"; }
            else if (arप्रश्नशब्द.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<QW>"; gotTg = "Y"; }
            else if (arप्रश्नशब्द.Contains(d1) && arपरसर्ग.Contains(d2))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<QW>"; gotTg = "Y"; }
            else if (arप्रश्नशब्द.Contains(d3) && d4 == "में")
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<QW>"; gotTg = "Y"; }
            else if (arप्रश्नशब्द.Contains(d3) && (d4 == "-सा" || d4 == "-सा" || d4 == "-सा"))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<QW>"; gotTg = "Y"; }
            else if (lsसंयोजक.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<CC>"; gotTg = "Y"; }
            else if (lsसर्वनाम.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsसर्वनाम.Contains(d1) && arपरसर्ग.Contains(d2))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsसर्वनाम.Contains(d3) && d4 == "में")
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsसर्वनाम.Contains(d3) && (d4 == "-सा" || d4 == "-सा" || d4 == "-सा"))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsतिसर्व.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsतिसर्व.Contains(d1) && arपरसर्ग.Contains(d2))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsतिसर्व.Contains(d3) && d4 == "में")
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsतिसर्व.Contains(d3) && (d4 == "-सा" || d4 == "-सा" || d4 == "-सा"))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if ((d1 == "तुम्हा" || d1 == "हमा" || d1 == "ते" || d1 == "मे") && (d2 == "रा" || d2 == "री" || d2 == "रे"))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PR>"; gotTg = "Y"; }
            else if (lsPSP.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PSP>"; gotTg = "Y"; }
            else if (lsसहाक्रि.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<VAX>"; gotTg = "Y"; }
            else if (Wrdमूल == "हो")
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<VAX> " + txWd + "<VM>"; gotTg = "Y"; }
            else if (lsनिर्देशक.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<DEM>"; gotTg = "Y"; }
            else if (lsनिर्देशक.Contains(d1) && arपरसर्ग.Contains(d2))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<DEM>"; gotTg = "Y"; }
            else if (lsनिर्देशक.Contains(d3) && d4 == "में")
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<DEM>"; gotTg = "Y"; }
            else if (lsनिर्देशक.Contains(d3) && (d4 == "-सा" || d4 == "-सा" || d4 == "-सा"))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<DEM>"; gotTg = "Y"; }
            else if (lsपरशब्द.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<PW>"; gotTg = "Y"; }
            else if (lsनिर्धारक.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<SFW>"; gotTg = "Y"; }
            else if (ADDO.Contains(Wrdमूल))
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + "<JJ>"; gotTg = "Y"; }
            else if (hyTg != "")
            { rtxआपु.Text = rtxआपु.Text + " " + txWd + hyTg; }
            // A DW or CW hyphen tag has already set gotTg, so those words never reach
            // morph_analysis1. Any other unsettled word goes there in its stripped form, and
            // morph_analysis1 prints it without its punctuation.
            if (gotTg != "Y")
            { morph_analysis1(Wrdमूल); }
        }
        /// <summary>
        /// Tags a word that add_word could not settle by matching the word, or a base rebuilt from
        /// it, against the kosh dictionary. It then checks fixed verb forms and prints "_NF" if
        /// nothing matched. Candidate bases come from suffix swaps: noun endings back to a
        /// dictionary form (fnl2 to fnl10, each paired with specific class codes), adjective
        /// endings (sfd2, sfd4, sfd7), and vbMrkrs endings replaced by "ना" (r6 to r11, plus r7).
        /// All candidates are computed before the scan.
        /// </summary>
        public void morph_analysis1(string infWd)
        {
            // nktWd is one alternate spelling with ज or फ swapped between its plain and nukta
            // forms. Each assignment starts again from infWd, so only the last matching swap
            // survives, and nktWd is compared only against ftg entries.
            string nktWd = "";
            if (infWd.Contains("ज")) { nktWd = infWd.Replace("ज", "ज़"); }
            if (infWd.Contains("ज़")) { nktWd = infWd.Replace("ज़", "ज"); }
            if (infWd.Contains("फ")) { nktWd = infWd.Replace("फ", "फ़"); }
            if (infWd.Contains("फ़")) { nktWd = infWd.Replace("फ़", "फ"); }
            string sf1 = ""; string sf2 = ""; string sf3 = ""; string sf4 = ""; string sf5 = "";
            // sf1 to sf5 are the word's last one to five characters, each left empty when the word
            // is shorter.
            if (infWd.Length >= 1) { sf1 = infWd.Substring(infWd.Length - 1, 1); }
            if (infWd.Length >= 2) { sf2 = infWd.Substring(infWd.Length - 2, 2); }
            if (infWd.Length >= 3) { sf3 = infWd.Substring(infWd.Length - 3, 3); }
            if (infWd.Length >= 4) { sf4 = infWd.Substring(infWd.Length - 4, 4); }
            if (infWd.Length >= 5) { sf5 = infWd.Substring(infWd.Length - 5, 5); }

            string sfd1 = ""; string sfd2 = "";
            // sfd2 is a candidate adjective base: "अच्छी" or "अच्छे" becomes "अच्छा", and a final
            // "ई" or "ए" becomes "या". The later ों, यों, ुओं and वाँ/वीं/वें rules overwrite it,
            // so the last rule that applies decides sfd2.
            if (sf1 == "ी") { sfd1 = infWd.Substring(0, infWd.Length - 1); sfd2 = sfd1 + "ा"; }
            else if (sf1 == "े") { sfd1 = infWd.Substring(0, infWd.Length - 1); sfd2 = sfd1 + "ा"; }
            if (sf1 == "ई" || sf1 == "ए") { sfd1 = infWd.Substring(0, infWd.Length - 1); sfd2 = sfd1 + "या"; }

            string sfd3 = ""; string sfd4 = "";
            // For "ों", sfd2 gets the base plus "ा" and sfd4 gets the bare base, so "अच्छों" is
            // tested as both "अच्छा" and "अच्छ".
            if (sf2 == "ों") { sfd3 = infWd.Substring(0, infWd.Length - 2); sfd2 = sfd3 + "ा"; }
            if (sf2 == "ों") { sfd3 = infWd.Substring(0, infWd.Length - 2); sfd4 = sfd3; }
            else if (sf2 == "ओं") { sfd3 = infWd.Substring(0, infWd.Length - 2); sfd4 = sfd3; }

            string sfd5 = ""; string sfd6 = ""; string sfd7 = "";
            // For "यों", both a three-character and a four-character strip are kept: sfd2 drops
            // "यों", and sfd7 drops one more character and adds "ी". The Length > 3 test keeps the
            // four-character Substring in range.
            if (sf3 == "यों" && infWd.Length > 3) { sfd5 = infWd.Substring(0, infWd.Length - 3); sfd2 = sfd5; sfd6 = infWd.Substring(0, infWd.Length - 4); sfd7 = sfd6 + "ी"; }
            if (sf3 == "ुओं") { sfd5 = infWd.Substring(0, infWd.Length - 3); sfd2 = sfd5 + "ू"; }
            if (sf3 == "वाँ" || sf3 == "वीं" || sf3 == "वें") { sfd5 = infWd.Substring(0, infWd.Length - 3); sfd2 = sfd5; }

            string fnl1 = ""; string fnl2 = ""; string fnl3 = ""; string fnl4 = "";
            string fnl5 = ""; string fnl6 = ""; string fnl7 = ""; string fnl8 = ""; string fnl9 = ""; string fnl10 = "";
            // fnl2 to fnl10 are candidate noun bases built from inflected endings. Several rules
            // write the same variable, so for a given ending the later line wins. "लड़के" gives
            // fnl2 = fnl3 = "लड़का", which matches an entry "लड़का" of class N1 or N7.
            if (sf1 == "े") { fnl1 = infWd.Substring(0, infWd.Length - 1); fnl2 = fnl1 + "ा"; }
            if (sf1 == "े") { fnl1 = infWd.Substring(0, infWd.Length - 1); fnl3 = fnl1 + "ा"; }
            if (sf1 == "ए") { fnl1 = infWd.Substring(0, infWd.Length - 1); fnl2 = fnl1 + "आ"; }
            if (sf2 == "ों") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl3 = fnl1 + "ा"; }
            if (sf2 == "ों") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl4 = fnl1; }
            if (sf2 == "ों") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl5 = fnl1; }
            if (sf2 == "ें") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl3 = fnl1; }
            if (sf2 == "ें") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl4 = fnl1; }
            if (sf2 == "ओं") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl3 = fnl1; }
            if (sf2 == "एँ") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl3 = fnl1; }
            if (sf2 == "ओं") { fnl1 = infWd.Substring(0, infWd.Length - 2); fnl4 = fnl1 + "आ"; }
            if (sf3 == "याँ") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl4 = fnl1; }
            if (sf3 == "यों") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl4 = fnl1; }
            if (sf3 == "वों") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl6 = fnl1; }
            if (sf3 == "वों") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl7 = fnl1 + "वाँ"; }
            if (sf3 == "वें") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl5 = fnl1 + "वाँ"; }
            if (sf3 == "ुओं") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl6 = fnl1 + "ू"; }
            if (sf3 == "ुओं") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl5 = fnl1 + "ू"; }
            if (sf3 == "ुएँ") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl6 = fnl1 + "ू"; }
            if (sf3 == "उओं") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl4 = fnl1 + "ऊँ"; }
            if (sf3 == "उओं") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl5 = fnl1 + "ऊ"; }
            if (sf3 == "उओं") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl6 = fnl1 + "ऊ"; }
            if (sf3 == "उएँ") { fnl1 = infWd.Substring(0, infWd.Length - 3); fnl4 = fnl1 + "ऊ"; }
            if (sf4 == "ियाँ") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl7 = fnl1 + "ी"; }
            if (sf4 == "इयाँ") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl8 = fnl1 + "ई"; }
            if (sf4 == "ियों") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl7 = fnl1 + "ी"; }
            if (sf4 == "इयों") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl8 = fnl1 + "ई"; }
            if (sf4 == "ुवें") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl9 = fnl1 + "ू"; }
            if (sf4 == "ुवों") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl9 = fnl1 + "ू"; }
            if (sf4 == "ुवों") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl9 = fnl1 + "ू"; }
            if (sf4 == "उवों") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl9 = fnl1 + "ऊँ"; }
            if (sf4 == "उवों") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl10 = fnl1 + "ऊ"; }
            if (sf4 == "उवें") { fnl1 = infWd.Substring(0, infWd.Length - 4); fnl10 = fnl1 + "ऊ"; }
            string r1 = ""; string r2 = ""; string r3 = ""; string r4 = ""; string r5 = "";
            string r6 = ""; string r7 = ""; string r8 = ""; string r9 = ""; string r10 = ""; string r11 = "";
            // If an ending of one to five characters is listed in vbMrkrs, it is replaced by "ना"
            // to form a candidate verb entry; with "ता" listed, "खाता" yields r9 = "खाना". The
            // length tests keep Substring in range when a short word leaves sfN empty and vbMrkrs
            // holds an empty entry.
            if (vbMrkrs.Contains(sf1) && infWd.Length >= 1) { r1 = infWd.Substring(0, infWd.Length - 1); r8 = r1 + "ना"; }
            if (vbMrkrs.Contains(sf2) && infWd.Length >= 2) { r2 = infWd.Substring(0, infWd.Length - 2); r9 = r2 + "ना"; }
            if (vbMrkrs.Contains(sf3) && infWd.Length >= 3) { r3 = infWd.Substring(0, infWd.Length - 3); r10 = r3 + "ना"; }
            if (vbMrkrs.Contains(sf4) && infWd.Length >= 4) { r4 = infWd.Substring(0, infWd.Length - 4); r11 = r4 + "ना"; }
            if (vbMrkrs.Contains(sf5) && infWd.Length >= 5) { r5 = infWd.Substring(0, infWd.Length - 5); r6 = r5 + "ना"; }
            // r7 covers a word that is a bare stem: "खा" is tested as "खाना".
            r7 = infWd + "ना";
            // The do-while reads wrd1[0] before any length test, so the kosh table must have at
            // least one row. Once a tag is printed, the scan stops early by pushing i past the
            // end.
            int i = 0;
            do
            {
                string wrd = wrd1[i]; string ftg = ftg1[i];
                string stg = stg1[i]; string ts1 = wrd.Trim(); string ts2 = "";
                string ts3 = ""; string ts4 = "";
                // ts2 and ts4 are the first letters of the two tags, and ts3 is the first two
                // letters of ftg. The branches use them to group classes, so any ftg starting with
                // "N" prints NN, NNP or NNP2.
                if (ftg.Length >= 1) { ts2 = ftg.Substring(0, 1); }
                if (stg.Length >= 1) { ts4 = stg.Substring(0, 1); }
                if (ftg.Length >= 2) { ts3 = ftg.Substring(0, 2); }
                // The ftg block and the stg block both run for the same entry, so an entry whose
                // word matches under both tag columns prints two tags for the word.
                if (ftg != "")
                {
                    // The exact match tries the word and its nukta variant. The inflected-base
                    // tests below run only when neither matches this entry.
                    if (infWd == ts1 || nktWd == ts1)
                    {
                        if (ts2 == "N")
                        {
                            if (ftg == "NNPm" || ftg == "NNPf")
                            { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NNP>"; gotTg = "Y"; i = ftg1.Length + 2; }
                            else if (ftg == "NNP2")
                            { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NNP2>"; gotTg = "Y"; i = ftg1.Length + 2; }
                            else
                            { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                        }
                        else if (ts3 == "AD" || ts3 == "AJ")
                        { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<JJ>"; gotTg = "Y"; i = ftg1.Length + 2; }
                        else if (ts2 == "V")
                        { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                        else
                        { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<" + ftg + ">"; gotTg = "Y"; i = ftg1.Length + 2; }

                    }
                    else if (fnl2 == ts1 && ftg == "N1")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && ftg == "N7")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl2 == ts1 && ftg == "N7")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && ftg == "N1")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && ftg == "N4")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl5 == ts1 && ftg == "N6")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && ftg == "N4")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && ftg == "N16")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && ftg == "N5")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && ftg == "N14")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && ftg == "N8")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && ftg == "N11")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && ftg == "N10")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl6 == ts1 && ftg == "N14")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl7 == ts1 && ftg == "N15")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl6 == ts1 && ftg == "N12")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl5 == ts1 && ftg == "N3")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && ftg == "N17")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl5 == ts1 && ftg == "N18")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl6 == ts1 && ftg == "N19")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && ftg == "N19")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl7 == ts1 && ftg == "N2")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl8 == ts1 && ftg == "N13")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl7 == ts1 && ftg == "N9")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl9 == ts1 && ftg == "N12")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl9 == ts1 && ftg == "N3")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl9 == ts1 && ftg == "N17")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl10 == ts1 && ftg == "N18")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl10 == ts1 && ftg == "N19")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r7 == ts1 && ts2 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r8 == ts1 && ts2 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r9 == ts1 && ts2 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r10 == ts1 && ts2 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r11 == ts1 && ts2 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r6 == ts1 && ts2 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }

                    else if (sfd2 == ts1 && (ts3 == "AD" || ts3 == "AJ"))
                    { if (sfd2 != "") { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<JJ>"; gotTg = "Y"; } i = ftg1.Length + 2; }
                    else if ((sfd4 == ts1 || sfd7 == ts1) && (ts3 == "AD" || ts3 == "AJ"))
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<JJ>"; gotTg = "Y"; i = ftg1.Length + 2; }
                }
                // The stg tests mirror the ftg tests, with three differences: the exact match
                // ignores nktWd, IV prints nothing, and the adjective test accepts only JJ or JJ2
                // against sfd2.
                if (stg != "")
                {
                    // "IV" settles the word without printing anything, so the word keeps only what
                    // the ftg block printed for this entry, if anything.
                    if (infWd == ts1)
                    {
                        if (ts4 == "N")
                        {
                            if (stg == "NNPm" || stg == "NNPf")
                            { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NNP>"; gotTg = "Y"; i = ftg1.Length + 2; }
                            else if (stg == "NNP2")
                            { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NNP2>"; gotTg = "Y"; i = ftg1.Length + 2; }
                            else
                            { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                        }
                        else if (stg == "JJ2")
                        { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<JJ>"; gotTg = "Y"; i = ftg1.Length + 2; }
                        else if (stg == "IV")
                        { gotTg = "Y"; i = ftg1.Length + 2; }
                        else
                        { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<" + stg + ">"; gotTg = "Y"; i = ftg1.Length + 2; }

                    }
                    else if (fnl2 == ts1 && stg == "N1")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && stg == "N7")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl2 == ts1 && stg == "N7")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && stg == "N1")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && stg == "N4")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl5 == ts1 && stg == "N6")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && stg == "N4")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && stg == "N16")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && stg == "N5")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && stg == "N14")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl3 == ts1 && stg == "N8")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && stg == "N11")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && stg == "N10")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl6 == ts1 && stg == "N14")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl7 == ts1 && stg == "N15")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl6 == ts1 && stg == "N12")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl5 == ts1 && stg == "N3")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && stg == "N17")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl5 == ts1 && stg == "N18")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl6 == ts1 && stg == "N19")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl4 == ts1 && stg == "N19")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl7 == ts1 && stg == "N2")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl8 == ts1 && stg == "N13")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl7 == ts1 && stg == "N9")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl9 == ts1 && stg == "N12")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl9 == ts1 && stg == "N3")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl9 == ts1 && stg == "N17")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl10 == ts1 && stg == "N18")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (fnl10 == ts1 && stg == "N19")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<NN>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r7 == ts1 && ts4 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r8 == ts1 && ts4 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r9 == ts1 && ts4 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r10 == ts1 && ts4 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r11 == ts1 && ts4 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }
                    else if (r6 == ts1 && ts4 == "V")
                    { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; i = ftg1.Length + 2; }

                    else if (sfd2 == ts1)
                    {
                        if (stg == "JJ" || stg == "JJ2")
                        { if (sfd2 != "") { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<JJ>"; gotTg = "Y"; } i = ftg1.Length + 2; }
                    }
                }
                // i advances only while no tag has been found; once gotTg is "Y", the exit value
                // set by the branch stays.
                if (gotTg != "Y") { i = i + 1; }
            }
            while (i < ftg1.Length);
            // These fixed verb forms are checked after the dictionary scan, whatever its result. A
            // word that the dictionary already tagged and that is listed here therefore gets a
            // second VM tag.
            string[] kr1 = { "दिया", "लिया", "किया", "गया", "हुआ", "हुवा", "हुआ" };
            string[] kr2 = { "दी", "ली", "की", "की", "गई", "गईं", "गयी", "हुई", "हुयी" };
            string[] kr3 = { "दिए", "लिए", "दिये", "लिये", "किए", "किये", "गए", "गये", "हुए", "हुवे" };
            string[] kr4 = { "दो", "लो", "दोगे", "लोगे", "दोगी", "लोगी" };
            string[] kr5 = { "दूँ", "लूँ", "दूँगा", "लूँगा", "दूँगी", "लूँगी" };
            string[] kr6 = { "दीजिए", "लीजिए", "दीजिएगा", "लीजिएगा", "कीजिए", "करिए", "करिएगा" };
            if (kr1.Contains(infWd)) { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; }
            if (kr2.Contains(infWd)) { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; }
            if (kr3.Contains(infWd)) { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; }
            if (kr4.Contains(infWd)) { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; }
            if (kr5.Contains(infWd)) { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; }
            if (kr6.Contains(infWd)) { rtxआपु.Text = rtxआपु.Text + " " + infWd + "<VM>"; gotTg = "Y"; }
            // gotTg is still empty only when neither add_word nor anything in this method settled
            // the word. "_NF" is appended with an underscore, not in angle brackets.
            if (gotTg == "") { rtxआपु.Text = rtxआपु.Text + " " + infWd + "_NF"; }
        }
        /// <summary>
        /// Sends the output text to a new, visible document in a fresh Word instance on each click;
        /// the user saves it from Word.
        /// </summary>
        private void btnआउटपुट_Click(object sender, EventArgs e)
        {
            // An empty box and a box holding a single space both count as no output.
            if (rtxआपु.Text == "" || rtxआपु.Text == " ")
            {
                MessageBox.Show("कोई भी आउटपुट उपलब्ध नहीं है।"); return;
            }
            oWord = new Microsoft.Office.Interop.Word.Application();
            oWord.Visible = true; Microsoft.Office.Interop.Word._Document oDoc;
            object Fname = System.Reflection.Missing.Value;
            oDoc = oWord.Documents.Add(ref Fname, ref Fname, ref Fname, ref Fname);
            // Setting Content.Text replaces the whole body of the new document with the output
            // text.
            oDoc.Content.Text = rtxआपु.Text;
            oDoc = null;
        }
        private void btnखाली_Click(object sender, EventArgs e)
        {
            // The only place the output box is emptied, since tagging only ever appends to it.
            pbr.Value = 0; rtxआपु.Clear(); rtxइनपुट.Clear();
        }
        private void btnसमाप्त_Click(object sender, EventArgs e)
        {
            // Application.Exit asks the forms to close and then returns, so the Clear after it
            // still runs.
            Application.Exit(); rtxइनपुट.Clear();
        }
        private void btnसहायता_Click(object sender, EventArgs e)
        {
            // Each click opens another modeless Form2. This button is also the form's
            // AcceptButton, so the Enter key can trigger it.
            Form2 frm = new Form2(); frm.Show();
        }
        /// <summary>
        /// Writes the tag names that Form1_Load put into l1 into a new document in a fresh, visible
        /// Word instance.
        /// </summary>
        private void bTagls_Click(object sender, EventArgs e)
        {
            oWord = new Microsoft.Office.Interop.Word.Application();
            oWord.Visible = true; Microsoft.Office.Interop.Word._Document oDoc;
            object Fname = System.Reflection.Missing.Value;
            oDoc = oWord.Documents.Add(ref Fname, ref Fname, ref Fname, ref Fname);
            foreach (string cat in l1.Items)
            {
                // No separator is added between names, and each step reads and rewrites the whole
                // document content.
                oDoc.Content.Text = oDoc.Content.Text + cat;
            }
            oDoc = null;
        }
    }
}
