namespace Context_Free_POS_Tagger
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtxसहायता = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // rtxसहायता
            // 
            this.rtxसहायता.BackColor = System.Drawing.Color.LightCyan;
            this.rtxसहायता.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtxसहायता.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxसहायता.Location = new System.Drawing.Point(0, 0);
            this.rtxसहायता.Name = "rtxसहायता";
            this.rtxसहायता.ReadOnly = true;
            this.rtxसहायता.Size = new System.Drawing.Size(560, 420);
            this.rtxसहायता.TabIndex = 0;
            this.rtxसहायता.Text = "हिंटै : संदर्भ-मुक्त हिंदी शब्दभेद टैगर\n\n" +
                "फाइल खोलें : एक दस्तावेज़ चुनें; उसका पूरा पाठ इनपुट पाठ में आ जाता है।\n" +
                "टैग करें : इनपुट पाठ की हर पंक्ति के हर शब्द को टैग करके आउटपुट पाठ में लिखता है।\n" +
                "सुरक्षित करें : आउटपुट पाठ को एक नए दस्तावेज़ में रखता है।\n" +
                "खाली करें : इनपुट पाठ, आउटपुट पाठ और प्रगति पट्टी को खाली करता है।\n" +
                "बाहर जाएँ : प्रोग्राम बंद करता है।\n" +
                "सूची सुरक्षित करें : टैग सूची को एक नए दस्तावेज़ में रखता है।\n\n" +
                "आउटपुट में हर शब्द के बाद कोणीय कोष्ठक में उसका टैग लिखा जाता है, जैसे राम<NNP>।\n" +
                "टैग सूची हर टैग का नाम बताती है।\n" +
                "जो शब्द कहीं नहीं मिलता, उसके बाद _NF लिखा जाता है।";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.rtxसहायता);
            this.Name = "Form2";
            this.Text = "सहायता";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtxसहायता;
    }
}
