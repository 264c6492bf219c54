namespace SelroTro.Slowniki
{
    partial class FmEdycjaSposobPlatnosci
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.cbKorektaPG = new System.Windows.Forms.CheckBox();
            this.cbKorektaFA = new System.Windows.Forms.CheckBox();
            this.cbRozliczenie = new System.Windows.Forms.ComboBox();
            this.lbRozliczenia = new System.Windows.Forms.Label();
            this.lbDni = new System.Windows.Forms.Label();
            this.edOdroczenie = new System.Windows.Forms.NumericUpDown();
            this.lbOdroczenie = new System.Windows.Forms.Label();
            this.cbZadluzajacy = new System.Windows.Forms.CheckBox();
            this.cbOdblokGot = new System.Windows.Forms.CheckBox();
            this.cbKasa = new System.Windows.Forms.CheckBox();
            this.cbParagon = new System.Windows.Forms.CheckBox();
            this.cbFaktura = new System.Windows.Forms.CheckBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.cbNatychmiast = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edOdroczenie)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbNatychmiast);
            this.groupBox1.Controls.Add(this.cbKorektaPG);
            this.groupBox1.Controls.Add(this.cbKorektaFA);
            this.groupBox1.Controls.Add(this.cbRozliczenie);
            this.groupBox1.Controls.Add(this.lbRozliczenia);
            this.groupBox1.Controls.Add(this.lbDni);
            this.groupBox1.Controls.Add(this.edOdroczenie);
            this.groupBox1.Controls.Add(this.lbOdroczenie);
            this.groupBox1.Controls.Add(this.cbZadluzajacy);
            this.groupBox1.Controls.Add(this.cbOdblokGot);
            this.groupBox1.Controls.Add(this.cbKasa);
            this.groupBox1.Controls.Add(this.cbParagon);
            this.groupBox1.Controls.Add(this.cbFaktura);
            this.groupBox1.Controls.Add(this.edNazwa);
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(401, 250);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(101, 29);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(237, 20);
            this.edNazwa.TabIndex = 1;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(29, 31);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(41, 13);
            this.lbNazwa.TabIndex = 0;
            this.lbNazwa.Text = "nazwa:";
            // 
            // cbKorektaPG
            // 
            this.cbKorektaPG.AutoSize = true;
            this.cbKorektaPG.Location = new System.Drawing.Point(101, 143);
            this.cbKorektaPG.Name = "cbKorektaPG";
            this.cbKorektaPG.Size = new System.Drawing.Size(80, 17);
            this.cbKorektaPG.TabIndex = 14;
            this.cbKorektaPG.Text = "korekta PG";
            this.cbKorektaPG.UseVisualStyleBackColor = true;
            // 
            // cbKorektaFA
            // 
            this.cbKorektaFA.AutoSize = true;
            this.cbKorektaFA.Location = new System.Drawing.Point(101, 120);
            this.cbKorektaFA.Name = "cbKorektaFA";
            this.cbKorektaFA.Size = new System.Drawing.Size(74, 17);
            this.cbKorektaFA.TabIndex = 13;
            this.cbKorektaFA.Text = "korekta fa";
            this.cbKorektaFA.UseVisualStyleBackColor = true;
            // 
            // cbRozliczenie
            // 
            this.cbRozliczenie.FormattingEnabled = true;
            this.cbRozliczenie.Location = new System.Drawing.Point(101, 210);
            this.cbRozliczenie.Name = "cbRozliczenie";
            this.cbRozliczenie.Size = new System.Drawing.Size(237, 21);
            this.cbRozliczenie.TabIndex = 12;
            // 
            // lbRozliczenia
            // 
            this.lbRozliczenia.AutoSize = true;
            this.lbRozliczenia.Location = new System.Drawing.Point(29, 213);
            this.lbRozliczenia.Name = "lbRozliczenia";
            this.lbRozliczenia.Size = new System.Drawing.Size(56, 13);
            this.lbRozliczenia.TabIndex = 11;
            this.lbRozliczenia.Text = "rozliczenia";
            // 
            // lbDni
            // 
            this.lbDni.AutoSize = true;
            this.lbDni.Location = new System.Drawing.Point(188, 183);
            this.lbDni.Name = "lbDni";
            this.lbDni.Size = new System.Drawing.Size(21, 13);
            this.lbDni.TabIndex = 10;
            this.lbDni.Text = "dni";
            // 
            // edOdroczenie
            // 
            this.edOdroczenie.Location = new System.Drawing.Point(101, 181);
            this.edOdroczenie.Name = "edOdroczenie";
            this.edOdroczenie.Size = new System.Drawing.Size(81, 20);
            this.edOdroczenie.TabIndex = 9;
            // Mono's NumericUpDown drops the first text change after EndInit: this one takes it, so the first digit typed counts.
            this.edOdroczenie.Text = "";
            // 
            // lbOdroczenie
            // 
            this.lbOdroczenie.AutoSize = true;
            this.lbOdroczenie.Location = new System.Drawing.Point(29, 183);
            this.lbOdroczenie.Name = "lbOdroczenie";
            this.lbOdroczenie.Size = new System.Drawing.Size(59, 13);
            this.lbOdroczenie.TabIndex = 8;
            this.lbOdroczenie.Text = "odroczenie";
            // 
            // cbZadluzajacy
            // 
            this.cbZadluzajacy.AutoSize = true;
            this.cbZadluzajacy.Location = new System.Drawing.Point(242, 74);
            this.cbZadluzajacy.Name = "cbZadluzajacy";
            this.cbZadluzajacy.Size = new System.Drawing.Size(81, 17);
            this.cbZadluzajacy.TabIndex = 7;
            this.cbZadluzajacy.Text = "zadluzajacy";
            this.cbZadluzajacy.UseVisualStyleBackColor = true;
            // 
            // cbOdblokGot
            // 
            this.cbOdblokGot.AutoSize = true;
            this.cbOdblokGot.Location = new System.Drawing.Point(242, 120);
            this.cbOdblokGot.Name = "cbOdblokGot";
            this.cbOdblokGot.Size = new System.Drawing.Size(133, 17);
            this.cbOdblokGot.TabIndex = 6;
            this.cbOdblokGot.Text = "odblokowany gotówka";
            this.cbOdblokGot.UseVisualStyleBackColor = true;
            // 
            // cbKasa
            // 
            this.cbKasa.AutoSize = true;
            this.cbKasa.Location = new System.Drawing.Point(242, 97);
            this.cbKasa.Name = "cbKasa";
            this.cbKasa.Size = new System.Drawing.Size(49, 17);
            this.cbKasa.TabIndex = 4;
            this.cbKasa.Text = "kasa";
            this.cbKasa.UseVisualStyleBackColor = true;
            // 
            // cbParagon
            // 
            this.cbParagon.AutoSize = true;
            this.cbParagon.Location = new System.Drawing.Point(101, 97);
            this.cbParagon.Name = "cbParagon";
            this.cbParagon.Size = new System.Drawing.Size(65, 17);
            this.cbParagon.TabIndex = 3;
            this.cbParagon.Text = "paragon";
            this.cbParagon.UseVisualStyleBackColor = true;
            // 
            // cbFaktura
            // 
            this.cbFaktura.AutoSize = true;
            this.cbFaktura.Location = new System.Drawing.Point(101, 74);
            this.cbFaktura.Name = "cbFaktura";
            this.cbFaktura.Size = new System.Drawing.Size(59, 17);
            this.cbFaktura.TabIndex = 2;
            this.cbFaktura.Text = "faktura";
            this.cbFaktura.UseVisualStyleBackColor = true;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(257, 268);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(338, 268);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // cbNatychmiast
            // 
            this.cbNatychmiast.AutoSize = true;
            this.cbNatychmiast.Location = new System.Drawing.Point(242, 143);
            this.cbNatychmiast.Name = "cbNatychmiast";
            this.cbNatychmiast.Size = new System.Drawing.Size(148, 17);
            this.cbNatychmiast.TabIndex = 15;
            this.cbNatychmiast.Text = "Płatność natychmiastowa";
            this.cbNatychmiast.UseVisualStyleBackColor = true;
            // 
            // FmEdycjaSposobPlatnosci
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(425, 303);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaSposobPlatnosci";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "v";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmEdycjaSposobPlatnosci_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edOdroczenie)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.NumericUpDown edOdroczenie;
        private System.Windows.Forms.Label lbOdroczenie;
        private System.Windows.Forms.CheckBox cbZadluzajacy;
        private System.Windows.Forms.CheckBox cbOdblokGot;
        private System.Windows.Forms.CheckBox cbKasa;
        private System.Windows.Forms.CheckBox cbParagon;
        private System.Windows.Forms.CheckBox cbFaktura;
        private System.Windows.Forms.ComboBox cbRozliczenie;
        private System.Windows.Forms.Label lbRozliczenia;
        private System.Windows.Forms.Label lbDni;
        private System.Windows.Forms.CheckBox cbKorektaPG;
        private System.Windows.Forms.CheckBox cbKorektaFA;
        private System.Windows.Forms.CheckBox cbNatychmiast;
    }
}
