namespace SelroTro.Slowniki
{
    partial class FmEdycjaFilii
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbSkrot = new System.Windows.Forms.Label();
            this.edSkrot = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbUlica = new System.Windows.Forms.Label();
            this.edUlica = new System.Windows.Forms.TextBox();
            this.lbKod = new System.Windows.Forms.Label();
            this.edKod = new System.Windows.Forms.TextBox();
            this.lbMiasto = new System.Windows.Forms.Label();
            this.edMiasto = new System.Windows.Forms.TextBox();
            this.lbTelefon = new System.Windows.Forms.Label();
            this.edTelefon = new System.Windows.Forms.TextBox();
            this.lbEmail = new System.Windows.Forms.Label();
            this.edEmail = new System.Windows.Forms.TextBox();
            this.lbWWW = new System.Windows.Forms.Label();
            this.edWWW = new System.Windows.Forms.TextBox();
            this.chbCentrala = new System.Windows.Forms.CheckBox();
            this.lbKasa = new System.Windows.Forms.Label();
            this.edKasa = new System.Windows.Forms.NumericUpDown();
            this.lbRejestr = new System.Windows.Forms.Label();
            this.cbRejestr = new System.Windows.Forms.ComboBox();
            this.chbAutomatWz = new System.Windows.Forms.CheckBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edKasa)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbSkrot);
            this.groupBox1.Controls.Add(this.edSkrot);
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Controls.Add(this.edNazwa);
            this.groupBox1.Controls.Add(this.lbUlica);
            this.groupBox1.Controls.Add(this.edUlica);
            this.groupBox1.Controls.Add(this.lbKod);
            this.groupBox1.Controls.Add(this.edKod);
            this.groupBox1.Controls.Add(this.lbMiasto);
            this.groupBox1.Controls.Add(this.edMiasto);
            this.groupBox1.Controls.Add(this.lbTelefon);
            this.groupBox1.Controls.Add(this.edTelefon);
            this.groupBox1.Controls.Add(this.lbEmail);
            this.groupBox1.Controls.Add(this.edEmail);
            this.groupBox1.Controls.Add(this.lbWWW);
            this.groupBox1.Controls.Add(this.edWWW);
            this.groupBox1.Controls.Add(this.chbCentrala);
            this.groupBox1.Controls.Add(this.lbKasa);
            this.groupBox1.Controls.Add(this.edKasa);
            this.groupBox1.Controls.Add(this.lbRejestr);
            this.groupBox1.Controls.Add(this.cbRejestr);
            this.groupBox1.Controls.Add(this.chbAutomatWz);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(366, 338);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbSkrot
            // 
            this.lbSkrot.AutoSize = true;
            this.lbSkrot.Location = new System.Drawing.Point(15, 21);
            this.lbSkrot.Name = "lbSkrot";
            this.lbSkrot.Text = "skrót";
            // 
            // edSkrot
            // 
            this.edSkrot.Location = new System.Drawing.Point(130, 18);
            this.edSkrot.Name = "edSkrot";
            this.edSkrot.Size = new System.Drawing.Size(120, 20);
            this.edSkrot.TabIndex = 0;
            this.edSkrot.MaxLength = 20;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(15, 47);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Text = "nazwa";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(130, 44);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(220, 20);
            this.edNazwa.TabIndex = 1;
            this.edNazwa.MaxLength = 100;
            // 
            // lbUlica
            // 
            this.lbUlica.AutoSize = true;
            this.lbUlica.Location = new System.Drawing.Point(15, 73);
            this.lbUlica.Name = "lbUlica";
            this.lbUlica.Text = "ulica i numer";
            // 
            // edUlica
            // 
            this.edUlica.Location = new System.Drawing.Point(130, 70);
            this.edUlica.Name = "edUlica";
            this.edUlica.Size = new System.Drawing.Size(220, 20);
            this.edUlica.TabIndex = 2;
            this.edUlica.MaxLength = 100;
            // 
            // lbKod
            // 
            this.lbKod.AutoSize = true;
            this.lbKod.Location = new System.Drawing.Point(15, 99);
            this.lbKod.Name = "lbKod";
            this.lbKod.Text = "kod";
            // 
            // edKod
            // 
            this.edKod.Location = new System.Drawing.Point(130, 96);
            this.edKod.Name = "edKod";
            this.edKod.Size = new System.Drawing.Size(70, 20);
            this.edKod.TabIndex = 3;
            this.edKod.MaxLength = 10;
            // 
            // lbMiasto
            // 
            this.lbMiasto.AutoSize = true;
            this.lbMiasto.Location = new System.Drawing.Point(15, 125);
            this.lbMiasto.Name = "lbMiasto";
            this.lbMiasto.Text = "miejscowość";
            // 
            // edMiasto
            // 
            this.edMiasto.Location = new System.Drawing.Point(130, 122);
            this.edMiasto.Name = "edMiasto";
            this.edMiasto.Size = new System.Drawing.Size(220, 20);
            this.edMiasto.TabIndex = 4;
            this.edMiasto.MaxLength = 50;
            // 
            // lbTelefon
            // 
            this.lbTelefon.AutoSize = true;
            this.lbTelefon.Location = new System.Drawing.Point(15, 151);
            this.lbTelefon.Name = "lbTelefon";
            this.lbTelefon.Text = "telefon";
            // 
            // edTelefon
            // 
            this.edTelefon.Location = new System.Drawing.Point(130, 148);
            this.edTelefon.Name = "edTelefon";
            this.edTelefon.Size = new System.Drawing.Size(120, 20);
            this.edTelefon.TabIndex = 5;
            this.edTelefon.MaxLength = 30;
            // 
            // lbEmail
            // 
            this.lbEmail.AutoSize = true;
            this.lbEmail.Location = new System.Drawing.Point(15, 177);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Text = "e-mail";
            // 
            // edEmail
            // 
            this.edEmail.Location = new System.Drawing.Point(130, 174);
            this.edEmail.Name = "edEmail";
            this.edEmail.Size = new System.Drawing.Size(220, 20);
            this.edEmail.TabIndex = 6;
            this.edEmail.MaxLength = 60;
            // 
            // lbWWW
            // 
            this.lbWWW.AutoSize = true;
            this.lbWWW.Location = new System.Drawing.Point(15, 203);
            this.lbWWW.Name = "lbWWW";
            this.lbWWW.Text = "www";
            // 
            // edWWW
            // 
            this.edWWW.Location = new System.Drawing.Point(130, 200);
            this.edWWW.Name = "edWWW";
            this.edWWW.Size = new System.Drawing.Size(220, 20);
            this.edWWW.TabIndex = 7;
            this.edWWW.MaxLength = 60;
            // 
            // chbCentrala
            // 
            this.chbCentrala.AutoSize = true;
            this.chbCentrala.Location = new System.Drawing.Point(130, 226);
            this.chbCentrala.Name = "chbCentrala";
            this.chbCentrala.TabIndex = 8;
            this.chbCentrala.Text = "centrala";
            this.chbCentrala.UseVisualStyleBackColor = true;
            // 
            // lbKasa
            // 
            this.lbKasa.AutoSize = true;
            this.lbKasa.Location = new System.Drawing.Point(15, 255);
            this.lbKasa.Name = "lbKasa";
            this.lbKasa.Text = "kasa";
            // 
            // edKasa
            // 
            this.edKasa.Location = new System.Drawing.Point(130, 252);
            this.edKasa.Name = "edKasa";
            // Mono's NumericUpDown drops the first text change after EndInit: this one takes it, so the first digit typed counts.
            this.edKasa.Text = "";
            this.edKasa.Size = new System.Drawing.Size(70, 20);
            this.edKasa.TabIndex = 9;
            this.edKasa.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // lbRejestr
            // 
            this.lbRejestr.AutoSize = true;
            this.lbRejestr.Location = new System.Drawing.Point(15, 281);
            this.lbRejestr.Name = "lbRejestr";
            this.lbRejestr.Text = "rejestr numeracji";
            // 
            // cbRejestr
            // 
            this.cbRejestr.Location = new System.Drawing.Point(130, 278);
            this.cbRejestr.Name = "cbRejestr";
            this.cbRejestr.Size = new System.Drawing.Size(70, 20);
            this.cbRejestr.TabIndex = 10;
            this.cbRejestr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chbAutomatWz
            // 
            this.chbAutomatWz.AutoSize = true;
            this.chbAutomatWz.Location = new System.Drawing.Point(130, 304);
            this.chbAutomatWz.Name = "chbAutomatWz";
            this.chbAutomatWz.TabIndex = 11;
            this.chbAutomatWz.Text = "automat WZ";
            this.chbAutomatWz.UseVisualStyleBackColor = true;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(216, 356);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(303, 356);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmEdycjaFilii
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(390, 391);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaFilii";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja filii";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edKasa)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbSkrot;
        private System.Windows.Forms.TextBox edSkrot;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbUlica;
        private System.Windows.Forms.TextBox edUlica;
        private System.Windows.Forms.Label lbKod;
        private System.Windows.Forms.TextBox edKod;
        private System.Windows.Forms.Label lbMiasto;
        private System.Windows.Forms.TextBox edMiasto;
        private System.Windows.Forms.Label lbTelefon;
        private System.Windows.Forms.TextBox edTelefon;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.TextBox edEmail;
        private System.Windows.Forms.Label lbWWW;
        private System.Windows.Forms.TextBox edWWW;
        private System.Windows.Forms.CheckBox chbCentrala;
        private System.Windows.Forms.Label lbKasa;
        private System.Windows.Forms.NumericUpDown edKasa;
        private System.Windows.Forms.Label lbRejestr;
        private System.Windows.Forms.ComboBox cbRejestr;
        private System.Windows.Forms.CheckBox chbAutomatWz;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
