namespace SelroTro.Slowniki
{
    partial class FmEdycjaKursu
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
            this.lbKurs = new System.Windows.Forms.Label();
            this.edKurs = new System.Windows.Forms.NumericUpDown();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.edKurs)).BeginInit();
            this.SuspendLayout();
            // 
            // lbKurs
            // 
            this.lbKurs.AutoSize = true;
            this.lbKurs.Location = new System.Drawing.Point(12, 16);
            this.lbKurs.Name = "lbKurs";
            this.lbKurs.Size = new System.Drawing.Size(28, 13);
            this.lbKurs.TabIndex = 0;
            this.lbKurs.Text = "kurs";
            // 
            // edKurs
            // 
            this.edKurs.DecimalPlaces = 4;
            this.edKurs.Increment = new decimal(new int[] { 1, 0, 0, 262144 });
            this.edKurs.Location = new System.Drawing.Point(80, 12);
            this.edKurs.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.edKurs.Name = "edKurs";
            this.edKurs.Size = new System.Drawing.Size(120, 20);
            this.edKurs.TabIndex = 1;
            // Mono's NumericUpDown drops the first text change after EndInit: this one takes it, so the first digit typed counts.
            this.edKurs.Text = "";
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(44, 48);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 2;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(125, 48);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 3;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmEdycjaKursu
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(214, 83);
            this.Controls.Add(this.lbKurs);
            this.Controls.Add(this.edKurs);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaKursu";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmEdycjaKursu";
            ((System.ComponentModel.ISupportInitialize)(this.edKurs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbKurs;
        private System.Windows.Forms.NumericUpDown edKurs;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
