namespace SelroTro.Slowniki
{
    partial class FmEdycjaRejestruNumeracji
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
            this.lbRejestr = new System.Windows.Forms.Label();
            this.edRejestr = new System.Windows.Forms.TextBox();
            this.lbDokument = new System.Windows.Forms.Label();
            this.edDokument = new System.Windows.Forms.TextBox();
            this.lbFormat = new System.Windows.Forms.Label();
            this.edFormat = new System.Windows.Forms.TextBox();
            this.lbNumer = new System.Windows.Forms.Label();
            this.edNumer = new System.Windows.Forms.NumericUpDown();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNumer)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbRejestr);
            this.groupBox1.Controls.Add(this.edRejestr);
            this.groupBox1.Controls.Add(this.lbDokument);
            this.groupBox1.Controls.Add(this.edDokument);
            this.groupBox1.Controls.Add(this.lbFormat);
            this.groupBox1.Controls.Add(this.edFormat);
            this.groupBox1.Controls.Add(this.lbNumer);
            this.groupBox1.Controls.Add(this.edNumer);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(323, 130);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbRejestr
            // 
            this.lbRejestr.AutoSize = true;
            this.lbRejestr.Location = new System.Drawing.Point(15, 21);
            this.lbRejestr.Name = "lbRejestr";
            this.lbRejestr.Size = new System.Drawing.Size(40, 13);
            this.lbRejestr.Text = "rejestr";
            // 
            // edRejestr
            // 
            this.edRejestr.Location = new System.Drawing.Point(110, 18);
            this.edRejestr.Name = "edRejestr";
            this.edRejestr.ReadOnly = true;
            this.edRejestr.Size = new System.Drawing.Size(60, 20);
            this.edRejestr.TabStop = false;
            // 
            // lbDokument
            // 
            this.lbDokument.AutoSize = true;
            this.lbDokument.Location = new System.Drawing.Point(15, 47);
            this.lbDokument.Name = "lbDokument";
            this.lbDokument.Size = new System.Drawing.Size(55, 13);
            this.lbDokument.Text = "dokument";
            // 
            // edDokument
            // 
            this.edDokument.Location = new System.Drawing.Point(110, 44);
            this.edDokument.Name = "edDokument";
            this.edDokument.ReadOnly = true;
            this.edDokument.Size = new System.Drawing.Size(195, 20);
            this.edDokument.TabStop = false;
            // 
            // lbFormat
            // 
            this.lbFormat.AutoSize = true;
            this.lbFormat.Location = new System.Drawing.Point(15, 73);
            this.lbFormat.Name = "lbFormat";
            this.lbFormat.Size = new System.Drawing.Size(80, 13);
            this.lbFormat.Text = "format numeru";
            // 
            // edFormat
            // 
            this.edFormat.Location = new System.Drawing.Point(110, 70);
            this.edFormat.MaxLength = 30;
            this.edFormat.Name = "edFormat";
            this.edFormat.Size = new System.Drawing.Size(195, 20);
            this.edFormat.TabIndex = 0;
            // 
            // lbNumer
            // 
            this.lbNumer.AutoSize = true;
            this.lbNumer.Location = new System.Drawing.Point(15, 99);
            this.lbNumer.Name = "lbNumer";
            this.lbNumer.Size = new System.Drawing.Size(80, 13);
            this.lbNumer.Text = "kolejny numer";
            // 
            // edNumer
            // 
            this.edNumer.Location = new System.Drawing.Point(110, 96);
            this.edNumer.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.edNumer.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.edNumer.Name = "edNumer";
            // Mono's NumericUpDown drops the first text change after EndInit: this one takes it, so the first digit typed counts.
            this.edNumer.Text = "";
            this.edNumer.Size = new System.Drawing.Size(100, 20);
            this.edNumer.TabIndex = 1;
            this.edNumer.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(179, 148);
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
            this.btAnuluj.Location = new System.Drawing.Point(260, 148);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            // 
            // FmEdycjaRejestruNumeracji
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(347, 183);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaRejestruNumeracji";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja numeracji dokumentu";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edNumer)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbRejestr;
        private System.Windows.Forms.TextBox edRejestr;
        private System.Windows.Forms.Label lbDokument;
        private System.Windows.Forms.TextBox edDokument;
        private System.Windows.Forms.Label lbFormat;
        private System.Windows.Forms.TextBox edFormat;
        private System.Windows.Forms.Label lbNumer;
        private System.Windows.Forms.NumericUpDown edNumer;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
