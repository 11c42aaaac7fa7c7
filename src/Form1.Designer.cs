namespace Context_Free_POS_Tagger
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.rtxआपु = new System.Windows.Forms.RichTextBox();
            this.rtxइनपुट = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnसहायता = new System.Windows.Forms.Button();
            this.btnसमाप्त = new System.Windows.Forms.Button();
            this.l1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnआउटपुट = new System.Windows.Forms.Button();
            this.btnखाली = new System.Windows.Forms.Button();
            this.btnटैग = new System.Windows.Forms.Button();
            this.btnफाइल = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.bTagls = new System.Windows.Forms.Button();
            this.pbr = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rtxआपु
            // 
            this.rtxआपु.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxआपु.Location = new System.Drawing.Point(414, 25);
            this.rtxआपु.Name = "rtxआपु";
            this.rtxआपु.Size = new System.Drawing.Size(447, 407);
            this.rtxआपु.TabIndex = 40;
            this.rtxआपु.Text = "";
            // 
            // rtxइनपुट
            // 
            this.rtxइनपुट.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxइनपुट.Location = new System.Drawing.Point(3, 96);
            this.rtxइनपुट.Name = "rtxइनपुट";
            this.rtxइनपुट.Size = new System.Drawing.Size(406, 424);
            this.rtxइनपुट.TabIndex = 33;
            this.rtxइनपुट.Text = "";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.LavenderBlush;
            this.label4.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(414, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(447, 25);
            this.label4.TabIndex = 32;
            this.label4.Text = "आउटपुट पाठ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.LavenderBlush;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(-1, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(410, 25);
            this.label3.TabIndex = 31;
            this.label3.Text = "इनपुट पाठ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnसहायता
            // 
            this.btnसहायता.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnसहायता.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnसहायता.Location = new System.Drawing.Point(280, 39);
            this.btnसहायता.Name = "btnसहायता";
            this.btnसहायता.Size = new System.Drawing.Size(129, 29);
            this.btnसहायता.TabIndex = 39;
            this.btnसहायता.Text = "सहायता लें";
            this.btnसहायता.UseVisualStyleBackColor = false;
            this.btnसहायता.Click += new System.EventHandler(this.btnसहायता_Click);
            // 
            // btnसमाप्त
            // 
            this.btnसमाप्त.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnसमाप्त.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnसमाप्त.Location = new System.Drawing.Point(280, 3);
            this.btnसमाप्त.Name = "btnसमाप्त";
            this.btnसमाप्त.Size = new System.Drawing.Size(129, 29);
            this.btnसमाप्त.TabIndex = 35;
            this.btnसमाप्त.Text = "बाहर जाएँ";
            this.btnसमाप्त.UseVisualStyleBackColor = false;
            this.btnसमाप्त.Click += new System.EventHandler(this.btnसमाप्त_Click);
            // 
            // l1
            // 
            this.l1.Font = new System.Drawing.Font("Kokila", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.l1.FormattingEnabled = true;
            this.l1.HorizontalScrollbar = true;
            this.l1.ItemHeight = 22;
            this.l1.Location = new System.Drawing.Point(867, 27);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(120, 444);
            this.l1.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LavenderBlush;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(867, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 25);
            this.label1.TabIndex = 43;
            this.label1.Text = "टैग सूची";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnआउटपुट
            // 
            this.btnआउटपुट.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnआउटपुट.BackgroundImage")));
            this.btnआउटपुट.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnआउटपुट.Location = new System.Drawing.Point(144, 38);
            this.btnआउटपुट.Name = "btnआउटपुट";
            this.btnआउटपुट.Size = new System.Drawing.Size(129, 29);
            this.btnआउटपुट.TabIndex = 38;
            this.btnआउटपुट.Text = "सुरक्षित करें";
            this.btnआउटपुट.UseVisualStyleBackColor = true;
            this.btnआउटपुट.Click += new System.EventHandler(this.btnआउटपुट_Click);
            // 
            // btnखाली
            // 
            this.btnखाली.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnखाली.BackgroundImage")));
            this.btnखाली.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnखाली.Location = new System.Drawing.Point(7, 38);
            this.btnखाली.Name = "btnखाली";
            this.btnखाली.Size = new System.Drawing.Size(129, 29);
            this.btnखाली.TabIndex = 37;
            this.btnखाली.Text = "खाली करें";
            this.btnखाली.UseVisualStyleBackColor = true;
            this.btnखाली.Click += new System.EventHandler(this.btnखाली_Click);
            // 
            // btnटैग
            // 
            this.btnटैग.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnटैग.BackgroundImage")));
            this.btnटैग.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnटैग.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnटैग.Location = new System.Drawing.Point(145, 2);
            this.btnटैग.Name = "btnटैग";
            this.btnटैग.Size = new System.Drawing.Size(129, 30);
            this.btnटैग.TabIndex = 36;
            this.btnटैग.Text = "टैग करें";
            this.btnटैग.UseVisualStyleBackColor = true;
            this.btnटैग.Click += new System.EventHandler(this.btnटैग_Click);
            // 
            // btnफाइल
            // 
            this.btnफाइल.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnफाइल.BackgroundImage")));
            this.btnफाइल.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnफाइल.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnफाइल.Location = new System.Drawing.Point(7, 3);
            this.btnफाइल.Name = "btnफाइल";
            this.btnफाइल.Size = new System.Drawing.Size(129, 29);
            this.btnफाइल.TabIndex = 34;
            this.btnफाइल.Text = "फाइल खोलें";
            this.btnफाइल.UseVisualStyleBackColor = true;
            this.btnफाइल.Click += new System.EventHandler(this.btnफाइल_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(403, 435);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(458, 87);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // bTagls
            // 
            this.bTagls.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bTagls.BackgroundImage")));
            this.bTagls.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bTagls.Location = new System.Drawing.Point(862, 474);
            this.bTagls.Name = "bTagls";
            this.bTagls.Size = new System.Drawing.Size(134, 42);
            this.bTagls.TabIndex = 44;
            this.bTagls.Text = "सूची सुरक्षित करें";
            this.bTagls.UseVisualStyleBackColor = true;
            this.bTagls.Click += new System.EventHandler(this.bTagls_Click);
            // 
            // pbr
            // 
            this.pbr.Location = new System.Drawing.Point(408, 433);
            this.pbr.Name = "pbr";
            this.pbr.Size = new System.Drawing.Size(455, 12);
            this.pbr.TabIndex = 45;
            // 
            // Form1
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonMenu;
            this.AcceptButton = this.btnसहायता;
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(992, 520);
            this.Controls.Add(this.pbr);
            this.Controls.Add(this.bTagls);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.rtxआपु);
            this.Controls.Add(this.btnसहायता);
            this.Controls.Add(this.btnआउटपुट);
            this.Controls.Add(this.btnखाली);
            this.Controls.Add(this.btnटैग);
            this.Controls.Add(this.btnसमाप्त);
            this.Controls.Add(this.btnफाइल);
            this.Controls.Add(this.rtxइनपुट);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "हिंटै : संदर्भ-मुक्त हिंदी शब्दभेद टैगर (HINTAI : Context-free Hindi POS Tagger)";
            this.TransparencyKey = System.Drawing.Color.Olive;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Office.Interop.Word.Application WordApp = new Microsoft.Office.Interop.Word.Application();
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RichTextBox rtxआपु;
        private System.Windows.Forms.Button btnसहायता;
        private System.Windows.Forms.Button btnआउटपुट;
        private System.Windows.Forms.Button btnखाली;
        private System.Windows.Forms.Button btnटैग;
        private System.Windows.Forms.Button btnसमाप्त;
        private System.Windows.Forms.Button btnफाइल;
        private System.Windows.Forms.RichTextBox rtxइनपुट;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox l1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bTagls;
        private System.Windows.Forms.ProgressBar pbr;
    }
}
