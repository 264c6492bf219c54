namespace SelroTro.Slowniki
{
    partial class FmProfileRabatow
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
            this.clvProfile = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbZnacznik = new System.Windows.Forms.Label();
            this.cbZnacznik = new System.Windows.Forms.ComboBox();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btZmien = new System.Windows.Forms.Button();
            this.btUsun = new System.Windows.Forms.Button();
            this.btZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clvProfile
            // 
            this.clvProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvProfile.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvProfile.DefaultItemHeight = 20;
            this.clvProfile.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvProfile.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvProfile.InactiveColors = false;
            this.clvProfile.Location = new System.Drawing.Point(12, 12);
            this.clvProfile.Name = "clvProfile";
            this.clvProfile.RozmiarStrony = 50;
            this.clvProfile.Size = new System.Drawing.Size(300, 230);
            this.clvProfile.TabIndex = 0;
            this.clvProfile.VScrollBarValue = 0;
            this.clvProfile.SelectedItemsChanged += new System.EventHandler(this.clvProfile_SelectedItemsChanged);
            // 
            // lbNazwa
            // 
            this.lbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(12, 252);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(43, 13);
            this.lbNazwa.TabIndex = 1;
            this.lbNazwa.Text = "Nazwa:";
            // 
            // edNazwa
            // 
            this.edNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edNazwa.Location = new System.Drawing.Point(12, 268);
            this.edNazwa.MaxLength = 100;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(200, 20);
            this.edNazwa.TabIndex = 2;
            // 
            // lbZnacznik
            // 
            this.lbZnacznik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbZnacznik.AutoSize = true;
            this.lbZnacznik.Location = new System.Drawing.Point(218, 252);
            this.lbZnacznik.Name = "lbZnacznik";
            this.lbZnacznik.Size = new System.Drawing.Size(94, 13);
            this.lbZnacznik.TabIndex = 3;
            this.lbZnacznik.Text = "Znacznik (K/D):";
            // 
            // cbZnacznik
            // 
            this.cbZnacznik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbZnacznik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZnacznik.Items.AddRange(new object[] {
            "K",
            "D"});
            this.cbZnacznik.Location = new System.Drawing.Point(218, 268);
            this.cbZnacznik.Name = "cbZnacznik";
            this.cbZnacznik.Size = new System.Drawing.Size(94, 21);
            this.cbZnacznik.TabIndex = 4;
            // 
            // btDodaj
            // 
            this.btDodaj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDodaj.Location = new System.Drawing.Point(12, 298);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(70, 23);
            this.btDodaj.TabIndex = 5;
            this.btDodaj.Text = "dodaj";
            this.btDodaj.UseVisualStyleBackColor = true;
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btZmien
            // 
            this.btZmien.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btZmien.Location = new System.Drawing.Point(88, 298);
            this.btZmien.Name = "btZmien";
            this.btZmien.Size = new System.Drawing.Size(70, 23);
            this.btZmien.TabIndex = 6;
            this.btZmien.Text = "edytuj";
            this.btZmien.UseVisualStyleBackColor = true;
            this.btZmien.Click += new System.EventHandler(this.btZmien_Click);
            // 
            // btUsun
            // 
            this.btUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btUsun.Location = new System.Drawing.Point(164, 298);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(70, 23);
            this.btUsun.TabIndex = 7;
            this.btUsun.Text = "usuń";
            this.btUsun.UseVisualStyleBackColor = true;
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(242, 298);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(70, 23);
            this.btZamknij.TabIndex = 8;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // FmProfileRabatow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(324, 333);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.btUsun);
            this.Controls.Add(this.btZmien);
            this.Controls.Add(this.btDodaj);
            this.Controls.Add(this.cbZnacznik);
            this.Controls.Add(this.lbZnacznik);
            this.Controls.Add(this.edNazwa);
            this.Controls.Add(this.lbNazwa);
            this.Controls.Add(this.clvProfile);
            this.MinimizeBox = false;
            this.Name = "FmProfileRabatow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profile rabatowe";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SelroTro.Komponenty.TreeList.ContainerListView clvProfile;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbZnacznik;
        private System.Windows.Forms.ComboBox cbZnacznik;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Button btZmien;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.Button btZamknij;
    }
}
