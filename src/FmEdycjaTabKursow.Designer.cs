namespace SelroTro.Slowniki
{
    partial class FmEdycjaTabKursow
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbDataPublikacji = new System.Windows.Forms.Label();
            this.edDataObowiazywania = new System.Windows.Forms.DateTimePicker();
            this.edDataPublikacji = new System.Windows.Forms.Label();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edNumerTabeli = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nr tabeli";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data obowiazywania";
            // 
            // lbDataPublikacji
            // 
            this.lbDataPublikacji.AutoSize = true;
            this.lbDataPublikacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbDataPublikacji.ForeColor = System.Drawing.Color.Maroon;
            this.lbDataPublikacji.Location = new System.Drawing.Point(17, 13);
            this.lbDataPublikacji.Name = "lbDataPublikacji";
            this.lbDataPublikacji.Size = new System.Drawing.Size(92, 13);
            this.lbDataPublikacji.TabIndex = 2;
            this.lbDataPublikacji.Text = "Data publikacji";
            // 
            // edDataObowiazywania
            // 
            this.edDataObowiazywania.Location = new System.Drawing.Point(130, 45);
            this.edDataObowiazywania.Name = "edDataObowiazywania";
            this.edDataObowiazywania.Size = new System.Drawing.Size(150, 20);
            this.edDataObowiazywania.TabIndex = 4;
            // 
            // edDataPublikacji
            // 
            this.edDataPublikacji.AutoSize = true;
            this.edDataPublikacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edDataPublikacji.ForeColor = System.Drawing.Color.Maroon;
            this.edDataPublikacji.Location = new System.Drawing.Point(139, 13);
            this.edDataPublikacji.Name = "edDataPublikacji";
            this.edDataPublikacji.Size = new System.Drawing.Size(32, 13);
            this.edDataPublikacji.TabIndex = 0;
            this.edDataPublikacji.Text = "data";
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(243, 149);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 6;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(162, 149);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 6;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Beige;
            this.panel1.Controls.Add(this.lbDataPublikacji);
            this.panel1.Controls.Add(this.edDataPublikacji);
            this.panel1.Location = new System.Drawing.Point(16, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 42);
            this.panel1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edNumerTabeli);
            this.groupBox1.Controls.Add(this.edDataObowiazywania);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(309, 81);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // edNumerTabeli
            // 
            this.edNumerTabeli.AutoSize = true;
            this.edNumerTabeli.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNumerTabeli.ForeColor = System.Drawing.Color.Black;
            this.edNumerTabeli.Location = new System.Drawing.Point(133, 22);
            this.edNumerTabeli.Name = "edNumerTabeli";
            this.edNumerTabeli.Size = new System.Drawing.Size(71, 13);
            this.edNumerTabeli.TabIndex = 5;
            this.edNumerTabeli.Text = "/EXP/2009";
            // 
            // FmEdycjaTabKursow
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(334, 180);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaTabKursow";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmEdycjaTabKursow";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbDataPublikacji;
        private System.Windows.Forms.DateTimePicker edDataObowiazywania;
        private System.Windows.Forms.Label edDataPublikacji;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label edNumerTabeli;
    }
}
