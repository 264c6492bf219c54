namespace SelroTro.Slowniki
{
    partial class FmEdycjaPrefiksy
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
            this.lbPrefiks = new System.Windows.Forms.Label();
            this.edPrefiks = new System.Windows.Forms.TextBox();
            this.chbAktywny = new System.Windows.Forms.CheckBox();
            this.chbOferowany = new System.Windows.Forms.CheckBox();
            this.lbPrzelicznik = new System.Windows.Forms.Label();
            this.edPrzelicznik = new System.Windows.Forms.NumericUpDown();
            this.lbMarza = new System.Windows.Forms.Label();
            this.edMarza = new System.Windows.Forms.NumericUpDown();
            this.lbCzasDostawy = new System.Windows.Forms.Label();
            this.edCzasDostawy = new System.Windows.Forms.NumericUpDown();
            this.lbDniZapasu = new System.Windows.Forms.Label();
            this.edDniZapasu = new System.Windows.Forms.NumericUpDown();
            this.chbKurier = new System.Windows.Forms.CheckBox();
            this.chbKontrolaCeny = new System.Windows.Forms.CheckBox();
            this.lbOpis = new System.Windows.Forms.Label();
            this.edOpis = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPrzelicznik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMarza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCzasDostawy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDniZapasu)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbPrefiks);
            this.groupBox1.Controls.Add(this.edPrefiks);
            this.groupBox1.Controls.Add(this.chbAktywny);
            this.groupBox1.Controls.Add(this.chbOferowany);
            this.groupBox1.Controls.Add(this.lbPrzelicznik);
            this.groupBox1.Controls.Add(this.edPrzelicznik);
            this.groupBox1.Controls.Add(this.lbMarza);
            this.groupBox1.Controls.Add(this.edMarza);
            this.groupBox1.Controls.Add(this.lbCzasDostawy);
            this.groupBox1.Controls.Add(this.edCzasDostawy);
            this.groupBox1.Controls.Add(this.lbDniZapasu);
            this.groupBox1.Controls.Add(this.edDniZapasu);
            this.groupBox1.Controls.Add(this.chbKurier);
            this.groupBox1.Controls.Add(this.chbKontrolaCeny);
            this.groupBox1.Controls.Add(this.lbOpis);
            this.groupBox1.Controls.Add(this.edOpis);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(336, 286);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbPrefiks
            // 
            this.lbPrefiks.AutoSize = true;
            this.lbPrefiks.Location = new System.Drawing.Point(15, 21);
            this.lbPrefiks.Name = "lbPrefiks";
            this.lbPrefiks.Text = "prefiks";
            // 
            // edPrefiks
            // 
            this.edPrefiks.Location = new System.Drawing.Point(130, 18);
            this.edPrefiks.Name = "edPrefiks";
            this.edPrefiks.Size = new System.Drawing.Size(100, 20);
            this.edPrefiks.TabIndex = 0;
            this.edPrefiks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edPrefiks.MaxLength = 10;
            // 
            // chbAktywny
            // 
            this.chbAktywny.AutoSize = true;
            this.chbAktywny.Location = new System.Drawing.Point(130, 44);
            this.chbAktywny.Name = "chbAktywny";
            this.chbAktywny.TabIndex = 1;
            this.chbAktywny.Text = "aktywny";
            this.chbAktywny.UseVisualStyleBackColor = true;
            // 
            // chbOferowany
            // 
            this.chbOferowany.AutoSize = true;
            this.chbOferowany.Location = new System.Drawing.Point(130, 70);
            this.chbOferowany.Name = "chbOferowany";
            this.chbOferowany.TabIndex = 2;
            this.chbOferowany.Text = "oferowany";
            this.chbOferowany.UseVisualStyleBackColor = true;
            // 
            // lbPrzelicznik
            // 
            this.lbPrzelicznik.AutoSize = true;
            this.lbPrzelicznik.Location = new System.Drawing.Point(15, 99);
            this.lbPrzelicznik.Name = "lbPrzelicznik";
            this.lbPrzelicznik.Text = "przelicznik";
            // 
            // edPrzelicznik
            // 
            this.edPrzelicznik.Location = new System.Drawing.Point(130, 96);
            this.edPrzelicznik.Name = "edPrzelicznik";
            // Mono's NumericUpDown drops the first text change after EndInit: these empty texts take it, so the first digit typed counts.
            this.edPrzelicznik.Text = "";
            this.edPrzelicznik.Size = new System.Drawing.Size(100, 20);
            this.edPrzelicznik.TabIndex = 3;
            this.edPrzelicznik.DecimalPlaces = 4;
            this.edPrzelicznik.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.edPrzelicznik.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbMarza
            // 
            this.lbMarza.AutoSize = true;
            this.lbMarza.Location = new System.Drawing.Point(15, 125);
            this.lbMarza.Name = "lbMarza";
            this.lbMarza.Text = "marża";
            // 
            // edMarza
            // 
            this.edMarza.Location = new System.Drawing.Point(130, 122);
            this.edMarza.Name = "edMarza";
            this.edMarza.Text = "";
            this.edMarza.Size = new System.Drawing.Size(100, 20);
            this.edMarza.TabIndex = 4;
            this.edMarza.DecimalPlaces = 2;
            this.edMarza.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // lbCzasDostawy
            // 
            this.lbCzasDostawy.AutoSize = true;
            this.lbCzasDostawy.Location = new System.Drawing.Point(15, 151);
            this.lbCzasDostawy.Name = "lbCzasDostawy";
            this.lbCzasDostawy.Text = "czas dostawy";
            // 
            // edCzasDostawy
            // 
            this.edCzasDostawy.Location = new System.Drawing.Point(130, 148);
            this.edCzasDostawy.Name = "edCzasDostawy";
            this.edCzasDostawy.Text = "";
            this.edCzasDostawy.Size = new System.Drawing.Size(100, 20);
            this.edCzasDostawy.TabIndex = 5;
            this.edCzasDostawy.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            // 
            // lbDniZapasu
            // 
            this.lbDniZapasu.AutoSize = true;
            this.lbDniZapasu.Location = new System.Drawing.Point(15, 177);
            this.lbDniZapasu.Name = "lbDniZapasu";
            this.lbDniZapasu.Text = "liczba dni zapasu";
            // 
            // edDniZapasu
            // 
            this.edDniZapasu.Location = new System.Drawing.Point(130, 174);
            this.edDniZapasu.Name = "edDniZapasu";
            this.edDniZapasu.Text = "";
            this.edDniZapasu.Size = new System.Drawing.Size(100, 20);
            this.edDniZapasu.TabIndex = 6;
            this.edDniZapasu.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            // 
            // chbKurier
            // 
            this.chbKurier.AutoSize = true;
            this.chbKurier.Location = new System.Drawing.Point(130, 200);
            this.chbKurier.Name = "chbKurier";
            this.chbKurier.TabIndex = 7;
            this.chbKurier.Text = "kurier";
            this.chbKurier.UseVisualStyleBackColor = true;
            // 
            // chbKontrolaCeny
            // 
            this.chbKontrolaCeny.AutoSize = true;
            this.chbKontrolaCeny.Location = new System.Drawing.Point(130, 226);
            this.chbKontrolaCeny.Name = "chbKontrolaCeny";
            this.chbKontrolaCeny.TabIndex = 8;
            this.chbKontrolaCeny.Text = "kontrola cen";
            this.chbKontrolaCeny.UseVisualStyleBackColor = true;
            // 
            // lbOpis
            // 
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(15, 255);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Text = "opis";
            // 
            // edOpis
            // 
            this.edOpis.Location = new System.Drawing.Point(130, 252);
            this.edOpis.Name = "edOpis";
            this.edOpis.Size = new System.Drawing.Size(190, 20);
            this.edOpis.TabIndex = 9;
            this.edOpis.MaxLength = 100;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(186, 304);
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
            this.btAnuluj.Location = new System.Drawing.Point(273, 304);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmEdycjaPrefiksy
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(360, 339);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaPrefiksy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja prefiksu";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPrzelicznik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edMarza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edCzasDostawy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edDniZapasu)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbPrefiks;
        private System.Windows.Forms.TextBox edPrefiks;
        private System.Windows.Forms.CheckBox chbAktywny;
        private System.Windows.Forms.CheckBox chbOferowany;
        private System.Windows.Forms.Label lbPrzelicznik;
        private System.Windows.Forms.NumericUpDown edPrzelicznik;
        private System.Windows.Forms.Label lbMarza;
        private System.Windows.Forms.NumericUpDown edMarza;
        private System.Windows.Forms.Label lbCzasDostawy;
        private System.Windows.Forms.NumericUpDown edCzasDostawy;
        private System.Windows.Forms.Label lbDniZapasu;
        private System.Windows.Forms.NumericUpDown edDniZapasu;
        private System.Windows.Forms.CheckBox chbKurier;
        private System.Windows.Forms.CheckBox chbKontrolaCeny;
        private System.Windows.Forms.Label lbOpis;
        private System.Windows.Forms.TextBox edOpis;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
