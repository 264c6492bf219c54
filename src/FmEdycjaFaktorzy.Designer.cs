namespace SelroTro.Slowniki
{
    partial class FmEdycjaFaktorzy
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbUwagi = new System.Windows.Forms.Label();
            this.edUwagi = new System.Windows.Forms.TextBox();
            this.chbAktywny = new System.Windows.Forms.CheckBox();
            this.chbZewnetrzny = new System.Windows.Forms.CheckBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Controls.Add(this.edNazwa);
            this.groupBox1.Controls.Add(this.lbUwagi);
            this.groupBox1.Controls.Add(this.edUwagi);
            this.groupBox1.Controls.Add(this.chbAktywny);
            this.groupBox1.Controls.Add(this.chbZewnetrzny);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(383, 190);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(15, 21);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(38, 13);
            this.lbNazwa.TabIndex = 0;
            this.lbNazwa.Text = "nazwa";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(80, 18);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(285, 20);
            this.edNazwa.TabIndex = 0;
            // 
            // lbUwagi
            // 
            this.lbUwagi.AutoSize = true;
            this.lbUwagi.Location = new System.Drawing.Point(15, 47);
            this.lbUwagi.Name = "lbUwagi";
            this.lbUwagi.Size = new System.Drawing.Size(36, 13);
            this.lbUwagi.TabIndex = 0;
            this.lbUwagi.Text = "uwagi";
            // 
            // edUwagi
            // 
            this.edUwagi.AcceptsReturn = true;
            this.edUwagi.Location = new System.Drawing.Point(80, 44);
            this.edUwagi.Multiline = true;
            this.edUwagi.Name = "edUwagi";
            this.edUwagi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.edUwagi.Size = new System.Drawing.Size(285, 90);
            this.edUwagi.TabIndex = 1;
            // 
            // chbAktywny
            // 
            this.chbAktywny.AutoSize = true;
            this.chbAktywny.Checked = true;
            this.chbAktywny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAktywny.Location = new System.Drawing.Point(80, 145);
            this.chbAktywny.Name = "chbAktywny";
            this.chbAktywny.Size = new System.Drawing.Size(66, 17);
            this.chbAktywny.TabIndex = 2;
            this.chbAktywny.Text = "aktywny";
            this.chbAktywny.UseVisualStyleBackColor = true;
            // 
            // chbZewnetrzny
            // 
            this.chbZewnetrzny.AutoSize = true;
            this.chbZewnetrzny.Location = new System.Drawing.Point(190, 145);
            this.chbZewnetrzny.Name = "chbZewnetrzny";
            this.chbZewnetrzny.Size = new System.Drawing.Size(80, 17);
            this.chbZewnetrzny.TabIndex = 3;
            this.chbZewnetrzny.Text = "zewnętrzny";
            this.chbZewnetrzny.UseVisualStyleBackColor = true;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(239, 208);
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
            this.btAnuluj.Location = new System.Drawing.Point(320, 208);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmEdycjaFaktorzy
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(407, 243);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaFaktorzy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Faktor";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbUwagi;
        private System.Windows.Forms.TextBox edUwagi;
        private System.Windows.Forms.CheckBox chbAktywny;
        private System.Windows.Forms.CheckBox chbZewnetrzny;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
