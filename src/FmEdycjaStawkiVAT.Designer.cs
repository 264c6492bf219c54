namespace SelroTro.Slowniki
{
    partial class FmEdycjaStawkiVAT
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
			this.cbAktywna = new System.Windows.Forms.CheckBox();
			this.cbDomyslna = new System.Windows.Forms.CheckBox();
			this.lbOznaczenie = new System.Windows.Forms.Label();
			this.edOznaczenie = new System.Windows.Forms.TextBox();
			this.lbProcent = new System.Windows.Forms.Label();
			this.edProcent = new System.Windows.Forms.NumericUpDown();
			this.edFiskChar = new System.Windows.Forms.TextBox();
			this.lbFiskChar = new System.Windows.Forms.Label();
			this.edFiskInt = new System.Windows.Forms.TextBox();
			this.lbFiskInt = new System.Windows.Forms.Label();
			this.btAnuluj = new System.Windows.Forms.Button();
			this.btZapisz = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.edProcent)).BeginInit();
			this.SuspendLayout();
			//
			// cbAktywna
			//
			this.cbAktywna.AutoSize = true;
			this.cbAktywna.Location = new System.Drawing.Point(12, 19);
			this.cbAktywna.Name = "cbAktywna";
			this.cbAktywna.Size = new System.Drawing.Size(66, 17);
			this.cbAktywna.TabIndex = 0;
			this.cbAktywna.Text = "aktywna";
			this.cbAktywna.UseVisualStyleBackColor = true;
			//
			// cbDomyslna
			//
			this.cbDomyslna.AutoSize = true;
			this.cbDomyslna.Location = new System.Drawing.Point(12, 49);
			this.cbDomyslna.Name = "cbDomyslna";
			this.cbDomyslna.Size = new System.Drawing.Size(70, 17);
			this.cbDomyslna.TabIndex = 1;
			this.cbDomyslna.Text = "domyślna";
			this.cbDomyslna.UseVisualStyleBackColor = true;
			//
			// lbOznaczenie
			//
			this.lbOznaczenie.AutoSize = true;
			this.lbOznaczenie.Location = new System.Drawing.Point(146, 19);
			this.lbOznaczenie.Name = "lbOznaczenie";
			this.lbOznaczenie.Size = new System.Drawing.Size(61, 13);
			this.lbOznaczenie.TabIndex = 2;
			this.lbOznaczenie.Text = "oznaczenie";
			//
			// edOznaczenie
			//
			this.edOznaczenie.Location = new System.Drawing.Point(226, 19);
			this.edOznaczenie.Name = "edOznaczenie";
			this.edOznaczenie.Size = new System.Drawing.Size(100, 20);
			this.edOznaczenie.TabIndex = 3;
			//
			// lbProcent
			//
			this.lbProcent.AutoSize = true;
			this.lbProcent.Location = new System.Drawing.Point(146, 49);
			this.lbProcent.Name = "lbProcent";
			this.lbProcent.Size = new System.Drawing.Size(43, 13);
			this.lbProcent.TabIndex = 4;
			this.lbProcent.Text = "procent";
			//
			// edProcent
			//
			this.edProcent.Location = new System.Drawing.Point(226, 45);
			this.edProcent.Maximum = new decimal(new int[] {
				25,
				0,
				0,
				0});
			this.edProcent.Name = "edProcent";
			this.edProcent.Size = new System.Drawing.Size(100, 20);
			this.edProcent.TabIndex = 5;
			// Mono's NumericUpDown drops the first text change after EndInit: this one takes it, so the first digit typed counts.
			this.edProcent.Text = "";
			//
			// edFiskChar
			//
			this.edFiskChar.Location = new System.Drawing.Point(226, 80);
			this.edFiskChar.Name = "edFiskChar";
			this.edFiskChar.Size = new System.Drawing.Size(39, 20);
			this.edFiskChar.TabIndex = 7;
			//
			// lbFiskChar
			//
			this.lbFiskChar.AutoSize = true;
			this.lbFiskChar.Location = new System.Drawing.Point(12, 83);
			this.lbFiskChar.Name = "lbFiskChar";
			this.lbFiskChar.Size = new System.Drawing.Size(208, 13);
			this.lbFiskChar.TabIndex = 6;
			this.lbFiskChar.Text = "oznaczenie znakowe na drukarce fiskalnej";
			//
			// edFiskInt
			//
			this.edFiskInt.AcceptsReturn = true;
			this.edFiskInt.Location = new System.Drawing.Point(226, 106);
			this.edFiskInt.Name = "edFiskInt";
			this.edFiskInt.Size = new System.Drawing.Size(39, 20);
			this.edFiskInt.TabIndex = 9;
			//
			// lbFiskInt
			//
			this.lbFiskInt.AutoSize = true;
			this.lbFiskInt.Location = new System.Drawing.Point(12, 109);
			this.lbFiskInt.Name = "lbFiskInt";
			this.lbFiskInt.Size = new System.Drawing.Size(202, 13);
			this.lbFiskInt.TabIndex = 8;
			this.lbFiskInt.Text = "oznaczenie cyfrowe na drukarce fiskalnej";
			//
			// btAnuluj
			//
			this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btAnuluj.Location = new System.Drawing.Point(256, 145);
			this.btAnuluj.Name = "btAnuluj";
			this.btAnuluj.Size = new System.Drawing.Size(75, 23);
			this.btAnuluj.TabIndex = 10;
			this.btAnuluj.Text = "button1";
			this.btAnuluj.UseVisualStyleBackColor = true;
			this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
			//
			// btZapisz
			//
			this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btZapisz.Location = new System.Drawing.Point(175, 145);
			this.btZapisz.Name = "btZapisz";
			this.btZapisz.Size = new System.Drawing.Size(75, 23);
			this.btZapisz.TabIndex = 11;
			this.btZapisz.Text = "button1";
			this.btZapisz.UseVisualStyleBackColor = true;
			this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
			//
			// FmEdycjaStawkiVAT
			//
			this.AcceptButton = this.btZapisz;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btAnuluj;
			this.ClientSize = new System.Drawing.Size(343, 180);
			this.Controls.Add(this.btZapisz);
			this.Controls.Add(this.btAnuluj);
			this.Controls.Add(this.edFiskInt);
			this.Controls.Add(this.lbFiskInt);
			this.Controls.Add(this.edFiskChar);
			this.Controls.Add(this.lbFiskChar);
			this.Controls.Add(this.edProcent);
			this.Controls.Add(this.lbProcent);
			this.Controls.Add(this.edOznaczenie);
			this.Controls.Add(this.lbOznaczenie);
			this.Controls.Add(this.cbDomyslna);
			this.Controls.Add(this.cbAktywna);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FmEdycjaStawkiVAT";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FmEdycjaStawkiVAT";
			((System.ComponentModel.ISupportInitialize)(this.edProcent)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.CheckBox cbAktywna;
		private System.Windows.Forms.CheckBox cbDomyslna;
		private System.Windows.Forms.Label lbOznaczenie;
		private System.Windows.Forms.TextBox edOznaczenie;
		private System.Windows.Forms.Label lbProcent;
		private System.Windows.Forms.NumericUpDown edProcent;
		private System.Windows.Forms.TextBox edFiskChar;
		private System.Windows.Forms.Label lbFiskChar;
		private System.Windows.Forms.TextBox edFiskInt;
		private System.Windows.Forms.Label lbFiskInt;
		private System.Windows.Forms.Button btAnuluj;
		private System.Windows.Forms.Button btZapisz;
	}
}
