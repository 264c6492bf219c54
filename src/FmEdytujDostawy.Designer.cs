namespace SelroTro.Slowniki
{
    partial class FmEdytujDostawy
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli zarządzane zasoby powinny być zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.btZapisz = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbSymbol = new System.Windows.Forms.ComboBox();
            this.gbDzien = new System.Windows.Forms.GroupBox();
            this.cbSobota = new System.Windows.Forms.CheckBox();
            this.cbPiatek = new System.Windows.Forms.CheckBox();
            this.cbCzwartek = new System.Windows.Forms.CheckBox();
            this.cbSroda = new System.Windows.Forms.CheckBox();
            this.cbWtorek = new System.Windows.Forms.CheckBox();
            this.cbPoniedzialek = new System.Windows.Forms.CheckBox();
            this.gbRodzaj = new System.Windows.Forms.GroupBox();
            this.rbWlasna = new System.Windows.Forms.RadioButton();
            this.rbKurier = new System.Windows.Forms.RadioButton();
            this.edGodzina = new System.Windows.Forms.DateTimePicker();
            this.lbGodzina = new System.Windows.Forms.Label();
            this.edOpis = new System.Windows.Forms.TextBox();
            this.lbOpis = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gbDzien.SuspendLayout();
            this.gbRodzaj.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZapisz.Location = new System.Drawing.Point(183, 413);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbSymbol);
            this.groupBox1.Controls.Add(this.gbDzien);
            this.groupBox1.Controls.Add(this.gbRodzaj);
            this.groupBox1.Controls.Add(this.edGodzina);
            this.groupBox1.Controls.Add(this.lbGodzina);
            this.groupBox1.Controls.Add(this.edOpis);
            this.groupBox1.Controls.Add(this.lbOpis);
            this.groupBox1.Controls.Add(this.edNazwa);
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Controls.Add(this.lbSymbol);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(327, 395);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cbSymbol
            // 
            this.cbSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSymbol.FormattingEnabled = true;
            this.cbSymbol.Location = new System.Drawing.Point(186, 58);
            this.cbSymbol.Name = "cbSymbol";
            this.cbSymbol.Size = new System.Drawing.Size(121, 21);
            this.cbSymbol.TabIndex = 2;
            // 
            // gbDzien
            // 
            this.gbDzien.Controls.Add(this.cbSobota);
            this.gbDzien.Controls.Add(this.cbPiatek);
            this.gbDzien.Controls.Add(this.cbCzwartek);
            this.gbDzien.Controls.Add(this.cbSroda);
            this.gbDzien.Controls.Add(this.cbWtorek);
            this.gbDzien.Controls.Add(this.cbPoniedzialek);
            this.gbDzien.Location = new System.Drawing.Point(20, 94);
            this.gbDzien.Name = "gbDzien";
            this.gbDzien.Size = new System.Drawing.Size(294, 105);
            this.gbDzien.TabIndex = 3;
            this.gbDzien.TabStop = false;
            this.gbDzien.Text = "dzień";
            // 
            // cbSobota
            // 
            this.cbSobota.AutoSize = true;
            this.cbSobota.Location = new System.Drawing.Point(155, 72);
            this.cbSobota.Name = "cbSobota";
            this.cbSobota.Size = new System.Drawing.Size(58, 17);
            this.cbSobota.TabIndex = 5;
            this.cbSobota.Tag = "32";
            this.cbSobota.Text = "sobota";
            this.cbSobota.UseVisualStyleBackColor = true;
            // 
            // cbPiatek
            // 
            this.cbPiatek.AutoSize = true;
            this.cbPiatek.Location = new System.Drawing.Point(155, 49);
            this.cbPiatek.Name = "cbPiatek";
            this.cbPiatek.Size = new System.Drawing.Size(55, 17);
            this.cbPiatek.TabIndex = 4;
            this.cbPiatek.Tag = "16";
            this.cbPiatek.Text = "piątek";
            this.cbPiatek.UseVisualStyleBackColor = true;
            // 
            // cbCzwartek
            // 
            this.cbCzwartek.AutoSize = true;
            this.cbCzwartek.Location = new System.Drawing.Point(155, 26);
            this.cbCzwartek.Name = "cbCzwartek";
            this.cbCzwartek.Size = new System.Drawing.Size(69, 17);
            this.cbCzwartek.TabIndex = 3;
            this.cbCzwartek.Tag = "8";
            this.cbCzwartek.Text = "czwartek";
            this.cbCzwartek.UseVisualStyleBackColor = true;
            // 
            // cbSroda
            // 
            this.cbSroda.AutoSize = true;
            this.cbSroda.Location = new System.Drawing.Point(23, 72);
            this.cbSroda.Name = "cbSroda";
            this.cbSroda.Size = new System.Drawing.Size(52, 17);
            this.cbSroda.TabIndex = 2;
            this.cbSroda.Tag = "4";
            this.cbSroda.Text = "środa";
            this.cbSroda.UseVisualStyleBackColor = true;
            // 
            // cbWtorek
            // 
            this.cbWtorek.AutoSize = true;
            this.cbWtorek.Location = new System.Drawing.Point(23, 49);
            this.cbWtorek.Name = "cbWtorek";
            this.cbWtorek.Size = new System.Drawing.Size(58, 17);
            this.cbWtorek.TabIndex = 1;
            this.cbWtorek.Tag = "2";
            this.cbWtorek.Text = "wtorek";
            this.cbWtorek.UseVisualStyleBackColor = true;
            // 
            // cbPoniedzialek
            // 
            this.cbPoniedzialek.AutoSize = true;
            this.cbPoniedzialek.Location = new System.Drawing.Point(23, 26);
            this.cbPoniedzialek.Name = "cbPoniedzialek";
            this.cbPoniedzialek.Size = new System.Drawing.Size(87, 17);
            this.cbPoniedzialek.TabIndex = 0;
            this.cbPoniedzialek.Tag = "1";
            this.cbPoniedzialek.Text = "poniedziałek";
            this.cbPoniedzialek.UseVisualStyleBackColor = true;
            // 
            // gbRodzaj
            // 
            this.gbRodzaj.Controls.Add(this.rbWlasna);
            this.gbRodzaj.Controls.Add(this.rbKurier);
            this.gbRodzaj.Location = new System.Drawing.Point(20, 213);
            this.gbRodzaj.Name = "gbRodzaj";
            this.gbRodzaj.Size = new System.Drawing.Size(179, 51);
            this.gbRodzaj.TabIndex = 4;
            this.gbRodzaj.TabStop = false;
            this.gbRodzaj.Text = "Rodzaj ";
            // 
            // rbWlasna
            // 
            this.rbWlasna.AutoSize = true;
            this.rbWlasna.Checked = true;
            this.rbWlasna.Location = new System.Drawing.Point(23, 19);
            this.rbWlasna.Name = "rbWlasna";
            this.rbWlasna.Size = new System.Drawing.Size(63, 17);
            this.rbWlasna.TabIndex = 0;
            this.rbWlasna.TabStop = true;
            this.rbWlasna.Tag = "W";
            this.rbWlasna.Text = "Własna";
            this.rbWlasna.UseVisualStyleBackColor = true;
            this.rbWlasna.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbKurier
            // 
            this.rbKurier.AutoSize = true;
            this.rbKurier.Location = new System.Drawing.Point(108, 19);
            this.rbKurier.Name = "rbKurier";
            this.rbKurier.Size = new System.Drawing.Size(52, 17);
            this.rbKurier.TabIndex = 1;
            this.rbKurier.Tag = "K";
            this.rbKurier.Text = "Kurier";
            this.rbKurier.UseVisualStyleBackColor = true;
            this.rbKurier.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // edGodzina
            // 
            this.edGodzina.CustomFormat = "HH:mm";
            this.edGodzina.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edGodzina.Location = new System.Drawing.Point(63, 58);
            this.edGodzina.Name = "edGodzina";
            this.edGodzina.ShowUpDown = true;
            this.edGodzina.Size = new System.Drawing.Size(52, 20);
            this.edGodzina.TabIndex = 1;
            this.edGodzina.Value = new System.DateTime(2011, 9, 13, 13, 0, 0, 0);
            // 
            // lbGodzina
            // 
            this.lbGodzina.AutoSize = true;
            this.lbGodzina.Location = new System.Drawing.Point(17, 61);
            this.lbGodzina.Name = "lbGodzina";
            this.lbGodzina.Size = new System.Drawing.Size(44, 13);
            this.lbGodzina.TabIndex = 4;
            this.lbGodzina.Text = "godzina";
            // 
            // edOpis
            // 
            this.edOpis.BackColor = System.Drawing.SystemColors.Info;
            this.edOpis.Location = new System.Drawing.Point(22, 296);
            this.edOpis.MaxLength = 1000;
            this.edOpis.Multiline = true;
            this.edOpis.Name = "edOpis";
            this.edOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edOpis.Size = new System.Drawing.Size(292, 77);
            this.edOpis.TabIndex = 5;
            this.edOpis.Enter += new System.EventHandler(this.edOpis_Enter);
            this.edOpis.Leave += new System.EventHandler(this.edOpis_Leave);
            // 
            // lbOpis
            // 
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(20, 280);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new System.Drawing.Size(31, 13);
            this.lbOpis.TabIndex = 5;
            this.lbOpis.Text = "Opis:";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(63, 19);
            this.edNazwa.MaxLength = 20;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(176, 20);
            this.edNazwa.TabIndex = 0;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(19, 22);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(38, 13);
            this.lbNazwa.TabIndex = 1;
            this.lbNazwa.Text = "nazwa";
            // 
            // lbSymbol
            // 
            this.lbSymbol.AutoSize = true;
            this.lbSymbol.Location = new System.Drawing.Point(141, 61);
            this.lbSymbol.Name = "lbSymbol";
            this.lbSymbol.Size = new System.Drawing.Size(39, 13);
            this.lbSymbol.TabIndex = 0;
            this.lbSymbol.Text = "symbol";
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(264, 413);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmEdytujDostawy
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(351, 448);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btAnuluj);
            this.Name = "FmEdytujDostawy";
            this.Tag = "W";
            this.Text = "FmEdytujDostawy";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbDzien.ResumeLayout(false);
            this.gbDzien.PerformLayout();
            this.gbRodzaj.ResumeLayout(false);
            this.gbRodzaj.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox edOpis;
        private System.Windows.Forms.Label lbOpis;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.Label lbSymbol;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Label lbGodzina;
        private System.Windows.Forms.DateTimePicker edGodzina;
        private System.Windows.Forms.GroupBox gbRodzaj;
        private System.Windows.Forms.RadioButton rbWlasna;
        private System.Windows.Forms.RadioButton rbKurier;
        private System.Windows.Forms.GroupBox gbDzien;
        private System.Windows.Forms.CheckBox cbSobota;
        private System.Windows.Forms.CheckBox cbPiatek;
        private System.Windows.Forms.CheckBox cbCzwartek;
        private System.Windows.Forms.CheckBox cbSroda;
        private System.Windows.Forms.CheckBox cbWtorek;
        private System.Windows.Forms.CheckBox cbPoniedzialek;
        private System.Windows.Forms.ComboBox cbSymbol;
    }
}
