namespace SelroTro.Slowniki
{
    partial class FmEdycjaNazwy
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
            this.lbOpis = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbOpis
            // 
            this.lbOpis.AutoSize = true;
            this.lbOpis.Location = new System.Drawing.Point(12, 15);
            this.lbOpis.Name = "lbOpis";
            this.lbOpis.Size = new System.Drawing.Size(40, 13);
            this.lbOpis.TabIndex = 0;
            this.lbOpis.Text = "Nazwa:";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(12, 34);
            this.edNazwa.MaxLength = 100;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(300, 20);
            this.edNazwa.TabIndex = 1;
            // 
            // btZapisz
            // 
            this.btZapisz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btZapisz.Location = new System.Drawing.Point(156, 66);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 2;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(237, 66);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 3;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmEdycjaNazwy
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(324, 101);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.edNazwa);
            this.Controls.Add(this.lbOpis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaNazwy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmEdycjaNazwy";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbOpis;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
