namespace SelroTro.Slowniki
{
    partial class FmEdycjaPna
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbPna = new System.Windows.Forms.Label();
            this.edPna = new System.Windows.Forms.TextBox();
            this.lbMiejscowosc = new System.Windows.Forms.Label();
            this.edMiejscowosc = new System.Windows.Forms.TextBox();
            this.lbGmina = new System.Windows.Forms.Label();
            this.edGmina = new System.Windows.Forms.TextBox();
            this.lbPowiat = new System.Windows.Forms.Label();
            this.edPowiat = new System.Windows.Forms.TextBox();
            this.lbWojewodztwo = new System.Windows.Forms.Label();
            this.edWojewodztwo = new System.Windows.Forms.TextBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbPna
            // 
            this.lbPna.AutoSize = true;
            this.lbPna.Location = new System.Drawing.Point(12, 18);
            this.lbPna.Name = "lbPna";
            this.lbPna.Text = "Kod PNA";
            // 
            // edPna
            // 
            this.edPna.Location = new System.Drawing.Point(100, 15);
            this.edPna.MaxLength = 10;
            this.edPna.Name = "edPna";
            this.edPna.Size = new System.Drawing.Size(80, 20);
            this.edPna.TabIndex = 0;
            // 
            // lbMiejscowosc
            // 
            this.lbMiejscowosc.AutoSize = true;
            this.lbMiejscowosc.Location = new System.Drawing.Point(12, 46);
            this.lbMiejscowosc.Name = "lbMiejscowosc";
            this.lbMiejscowosc.Text = "Miejscowość";
            // 
            // edMiejscowosc
            // 
            this.edMiejscowosc.Location = new System.Drawing.Point(100, 43);
            this.edMiejscowosc.MaxLength = 60;
            this.edMiejscowosc.Name = "edMiejscowosc";
            this.edMiejscowosc.Size = new System.Drawing.Size(250, 20);
            this.edMiejscowosc.TabIndex = 1;
            // 
            // lbGmina
            // 
            this.lbGmina.AutoSize = true;
            this.lbGmina.Location = new System.Drawing.Point(12, 74);
            this.lbGmina.Name = "lbGmina";
            this.lbGmina.Text = "Gmina";
            // 
            // edGmina
            // 
            this.edGmina.Location = new System.Drawing.Point(100, 71);
            this.edGmina.MaxLength = 60;
            this.edGmina.Name = "edGmina";
            this.edGmina.Size = new System.Drawing.Size(250, 20);
            this.edGmina.TabIndex = 2;
            // 
            // lbPowiat
            // 
            this.lbPowiat.AutoSize = true;
            this.lbPowiat.Location = new System.Drawing.Point(12, 102);
            this.lbPowiat.Name = "lbPowiat";
            this.lbPowiat.Text = "Powiat";
            // 
            // edPowiat
            // 
            this.edPowiat.Location = new System.Drawing.Point(100, 99);
            this.edPowiat.MaxLength = 60;
            this.edPowiat.Name = "edPowiat";
            this.edPowiat.Size = new System.Drawing.Size(250, 20);
            this.edPowiat.TabIndex = 3;
            // 
            // lbWojewodztwo
            // 
            this.lbWojewodztwo.AutoSize = true;
            this.lbWojewodztwo.Location = new System.Drawing.Point(12, 130);
            this.lbWojewodztwo.Name = "lbWojewodztwo";
            this.lbWojewodztwo.Text = "Województwo";
            // 
            // edWojewodztwo
            // 
            this.edWojewodztwo.Location = new System.Drawing.Point(100, 127);
            this.edWojewodztwo.MaxLength = 60;
            this.edWojewodztwo.Name = "edWojewodztwo";
            this.edWojewodztwo.Size = new System.Drawing.Size(250, 20);
            this.edWojewodztwo.TabIndex = 4;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(194, 160);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 5;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(275, 160);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 6;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmEdycjaPna
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(364, 195);
            this.Controls.Add(this.lbPna);
            this.Controls.Add(this.edPna);
            this.Controls.Add(this.lbMiejscowosc);
            this.Controls.Add(this.edMiejscowosc);
            this.Controls.Add(this.lbGmina);
            this.Controls.Add(this.edGmina);
            this.Controls.Add(this.lbPowiat);
            this.Controls.Add(this.edPowiat);
            this.Controls.Add(this.lbWojewodztwo);
            this.Controls.Add(this.edWojewodztwo);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaPna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nowy kod PNA";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbPna;
        private System.Windows.Forms.TextBox edPna;
        private System.Windows.Forms.Label lbMiejscowosc;
        private System.Windows.Forms.TextBox edMiejscowosc;
        private System.Windows.Forms.Label lbGmina;
        private System.Windows.Forms.TextBox edGmina;
        private System.Windows.Forms.Label lbPowiat;
        private System.Windows.Forms.TextBox edPowiat;
        private System.Windows.Forms.Label lbWojewodztwo;
        private System.Windows.Forms.TextBox edWojewodztwo;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
