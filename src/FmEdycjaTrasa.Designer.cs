namespace SelroTro.Slowniki
{
    partial class FmEdycjaTrasa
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
            this.btZapisz = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edPrzewoznik = new System.Windows.Forms.TextBox();
            this.labPrzewoznik = new System.Windows.Forms.Label();
            this.edPriorytet = new System.Windows.Forms.TextBox();
            this.lbPriorytet = new System.Windows.Forms.Label();
            this.edOpis = new System.Windows.Forms.TextBox();
            this.lbOpis = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.edSymbol = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.cbKosztTransportu = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(218, 354);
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
            this.groupBox1.Controls.Add(this.cbKosztTransportu);
            this.groupBox1.Controls.Add(this.edPrzewoznik);
            this.groupBox1.Controls.Add(this.labPrzewoznik);
            this.groupBox1.Controls.Add(this.edPriorytet);
            this.groupBox1.Controls.Add(this.lbPriorytet);
            this.groupBox1.Controls.Add(this.edOpis);
            this.groupBox1.Controls.Add(this.lbOpis);
            this.groupBox1.Controls.Add(this.edNazwa);
            this.groupBox1.Controls.Add(this.edSymbol);
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Controls.Add(this.lbSymbol);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 325);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // edPrzewoznik
            // 
            this.edPrzewoznik.Location = new System.Drawing.Point(85, 136);
            this.edPrzewoznik.MaxLength = 10;
            this.edPrzewoznik.Name = "edPrzewoznik";
            this.edPrzewoznik.Size = new System.Drawing.Size(184, 20);
            this.edPrzewoznik.TabIndex = 24;
            // 
            // labPrzewoznik
            // 
            this.labPrzewoznik.AutoSize = true;
            this.labPrzewoznik.Location = new System.Drawing.Point(19, 139);
            this.labPrzewoznik.Name = "labPrzewoznik";
            this.labPrzewoznik.Size = new System.Drawing.Size(60, 13);
            this.labPrzewoznik.TabIndex = 25;
            this.labPrzewoznik.Text = "przewożnik";
            // 
            // edPriorytet
            // 
            this.edPriorytet.Location = new System.Drawing.Point(85, 98);
            this.edPriorytet.MaxLength = 10;
            this.edPriorytet.Name = "edPriorytet";
            this.edPriorytet.Size = new System.Drawing.Size(99, 20);
            this.edPriorytet.TabIndex = 2;
            // 
            // lbPriorytet
            // 
            this.lbPriorytet.AutoSize = true;
            this.lbPriorytet.Location = new System.Drawing.Point(18, 101);
            this.lbPriorytet.Name = "lbPriorytet";
            this.lbPriorytet.Size = new System.Drawing.Size(44, 13);
            this.lbPriorytet.TabIndex = 23;
            this.lbPriorytet.Text = "priotytet";
            // 
            // edOpis
            // 
            this.edOpis.BackColor = System.Drawing.SystemColors.Info;
            this.edOpis.Location = new System.Drawing.Point(21, 229);
            this.edOpis.MaxLength = 1000;
            this.edOpis.Multiline = true;
            this.edOpis.Name = "edOpis";
            this.edOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edOpis.Size = new System.Drawing.Size(306, 79);
            this.edOpis.TabIndex = 3;
            this.edOpis.Enter += new System.EventHandler(this.edOpis_Enter);
            this.edOpis.Leave += new System.EventHandler(this.edOpis_Leave);
            // 
            // lbOpis
            // 
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(19, 213);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new System.Drawing.Size(31, 13);
            this.lbOpis.TabIndex = 22;
            this.lbOpis.Text = "Opis:";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(85, 60);
            this.edNazwa.MaxLength = 100;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(253, 20);
            this.edNazwa.TabIndex = 1;
            // 
            // edSymbol
            // 
            this.edSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edSymbol.Location = new System.Drawing.Point(85, 22);
            this.edSymbol.MaxLength = 5;
            this.edSymbol.Name = "edSymbol";
            this.edSymbol.Size = new System.Drawing.Size(63, 20);
            this.edSymbol.TabIndex = 0;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(19, 63);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(38, 13);
            this.lbNazwa.TabIndex = 0;
            this.lbNazwa.Text = "nazwa";
            // 
            // lbSymbol
            // 
            this.lbSymbol.AutoSize = true;
            this.lbSymbol.Location = new System.Drawing.Point(18, 25);
            this.lbSymbol.Name = "lbSymbol";
            this.lbSymbol.Size = new System.Drawing.Size(39, 13);
            this.lbSymbol.TabIndex = 0;
            this.lbSymbol.Text = "symbol";
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(299, 354);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // cbKosztTransportu
            // 
            this.cbKosztTransportu.AutoSize = true;
            this.cbKosztTransportu.Location = new System.Drawing.Point(22, 177);
            this.cbKosztTransportu.Name = "cbKosztTransportu";
            this.cbKosztTransportu.Size = new System.Drawing.Size(102, 17);
            this.cbKosztTransportu.TabIndex = 26;
            this.cbKosztTransportu.Text = "Koszt transportu";
            this.cbKosztTransportu.UseVisualStyleBackColor = true;
            // 
            // FmEdycjaTrasa
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(386, 389);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btAnuluj);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaTrasa";
            this.Text = "FmEdycjaTrasa";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.TextBox edSymbol;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.Label lbSymbol;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.TextBox edOpis;
        private System.Windows.Forms.Label lbOpis;
        private System.Windows.Forms.TextBox edPriorytet;
        private System.Windows.Forms.Label lbPriorytet;
        private System.Windows.Forms.TextBox edPrzewoznik;
        private System.Windows.Forms.Label labPrzewoznik;
        private System.Windows.Forms.CheckBox cbKosztTransportu;
    }
}
