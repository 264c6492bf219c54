namespace SelroTro.Slowniki
{
    partial class FmEdycjaWaluty
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            this.edPanstwo = new System.Windows.Forms.TextBox();
            this.edSymbol = new System.Windows.Forms.TextBox();
            this.lbPanstwo = new System.Windows.Forms.Label();
            this.lbSymbol = new System.Windows.Forms.Label();
            this.chbAktywna = new System.Windows.Forms.CheckBox();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.edPanstwo);
            this.groupBox1.Controls.Add(this.edSymbol);
            this.groupBox1.Controls.Add(this.lbPanstwo);
            this.groupBox1.Controls.Add(this.lbSymbol);
            this.groupBox1.Controls.Add(this.chbAktywna);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 112);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // edPanstwo
            // 
            this.edPanstwo.Location = new System.Drawing.Point(99, 44);
            this.edPanstwo.MaxLength = 30;
            this.edPanstwo.Name = "edPanstwo";
            this.edPanstwo.Size = new System.Drawing.Size(141, 20);
            this.edPanstwo.TabIndex = 1;
            // 
            // edSymbol
            // 
            this.edSymbol.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edSymbol.Location = new System.Drawing.Point(99, 18);
            this.edSymbol.MaxLength = 3;
            this.edSymbol.Name = "edSymbol";
            this.edSymbol.Size = new System.Drawing.Size(65, 20);
            this.edSymbol.TabIndex = 0;
            // 
            // lbPanstwo
            // 
            this.lbPanstwo.AutoSize = true;
            this.lbPanstwo.Location = new System.Drawing.Point(24, 47);
            this.lbPanstwo.Name = "lbPanstwo";
            this.lbPanstwo.Size = new System.Drawing.Size(47, 13);
            this.lbPanstwo.TabIndex = 0;
            this.lbPanstwo.Text = "państwo";
            // 
            // lbSymbol
            // 
            this.lbSymbol.AutoSize = true;
            this.lbSymbol.Location = new System.Drawing.Point(24, 21);
            this.lbSymbol.Name = "lbSymbol";
            this.lbSymbol.Size = new System.Drawing.Size(39, 13);
            this.lbSymbol.TabIndex = 0;
            this.lbSymbol.Text = "symbol";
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
            // FmEdycjaWaluty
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
            this.Name = "FmEdycjaWaluty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja walut";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox edPanstwo;
        private System.Windows.Forms.TextBox edSymbol;
        private System.Windows.Forms.Label lbPanstwo;
        private System.Windows.Forms.Label lbSymbol;
        private System.Windows.Forms.CheckBox chbAktywna;
        private System.Windows.Forms.Button btAnuluj;
    }
}
