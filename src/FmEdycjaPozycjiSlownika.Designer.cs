namespace SelroTro.Slowniki
{
    partial class FmEdycjaPozycjiSlownika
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbPole1 = new System.Windows.Forms.Label();
            this.edPole1 = new System.Windows.Forms.TextBox();
            this.lbPole2 = new System.Windows.Forms.Label();
            this.edPole2 = new System.Windows.Forms.TextBox();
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
            this.groupBox1.Controls.Add(this.lbPole1);
            this.groupBox1.Controls.Add(this.edPole1);
            this.groupBox1.Controls.Add(this.lbPole2);
            this.groupBox1.Controls.Add(this.edPole2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(333, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lbPole1
            // 
            this.lbPole1.AutoSize = true;
            this.lbPole1.Location = new System.Drawing.Point(15, 21);
            this.lbPole1.Name = "lbPole1";
            this.lbPole1.Size = new System.Drawing.Size(38, 13);
            this.lbPole1.TabIndex = 0;
            this.lbPole1.Text = "nazwa";
            // 
            // edPole1
            // 
            this.edPole1.Location = new System.Drawing.Point(90, 18);
            this.edPole1.MaxLength = 100;
            this.edPole1.Name = "edPole1";
            this.edPole1.Size = new System.Drawing.Size(225, 20);
            this.edPole1.TabIndex = 0;
            // 
            // lbPole2
            // 
            this.lbPole2.AutoSize = true;
            this.lbPole2.Location = new System.Drawing.Point(15, 47);
            this.lbPole2.Name = "lbPole2";
            this.lbPole2.Size = new System.Drawing.Size(26, 13);
            this.lbPole2.TabIndex = 0;
            this.lbPole2.Text = "opis";
            // 
            // edPole2
            // 
            this.edPole2.Location = new System.Drawing.Point(90, 44);
            this.edPole2.MaxLength = 200;
            this.edPole2.Name = "edPole2";
            this.edPole2.Size = new System.Drawing.Size(225, 20);
            this.edPole2.TabIndex = 1;
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(189, 98);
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
            this.btAnuluj.Location = new System.Drawing.Point(270, 98);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmEdycjaPozycjiSlownika
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(357, 133);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdycjaPozycjiSlownika";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbPole1;
        private System.Windows.Forms.TextBox edPole1;
        private System.Windows.Forms.Label lbPole2;
        private System.Windows.Forms.TextBox edPole2;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
