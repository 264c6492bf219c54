namespace SelroTro.Slowniki
{
    partial class FmEdycjaJednostkaMiary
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
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.chbDomyslna = new System.Windows.Forms.CheckBox();
            this.chbAktywna = new System.Windows.Forms.CheckBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Controls.Add(this.edNazwa);
            this.groupBox1.Controls.Add(this.chbDomyslna);
            this.groupBox1.Controls.Add(this.chbAktywna);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 112);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(24, 21);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(38, 13);
            this.lbNazwa.TabIndex = 0;
            this.lbNazwa.Text = "nazwa";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(99, 18);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(141, 20);
            this.edNazwa.TabIndex = 0;
            // 
            // chbDomyslna
            // 
            this.chbDomyslna.AutoSize = true;
            this.chbDomyslna.Location = new System.Drawing.Point(99, 52);
            this.chbDomyslna.Name = "chbDomyslna";
            this.chbDomyslna.Size = new System.Drawing.Size(70, 17);
            this.chbDomyslna.TabIndex = 1;
            this.chbDomyslna.Text = "domyślna";
            this.chbDomyslna.UseVisualStyleBackColor = true;
            // 
            // chbAktywna
            // 
            this.chbAktywna.AutoSize = true;
            this.chbAktywna.Location = new System.Drawing.Point(99, 82);
            this.chbAktywna.Name = "chbAktywna";
            this.chbAktywna.Size = new System.Drawing.Size(66, 17);
            this.chbAktywna.TabIndex = 2;
            this.chbAktywna.Text = "aktywna";
            this.chbAktywna.UseVisualStyleBackColor = true;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(139, 130);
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
            this.btAnuluj.Location = new System.Drawing.Point(220, 130);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmEdycjaJednostkaMiary
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(307, 165);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaJednostkaMiary";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jednostka miary";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.CheckBox chbDomyslna;
        private System.Windows.Forms.CheckBox chbAktywna;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
