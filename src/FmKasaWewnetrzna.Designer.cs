namespace SelroTro.Slowniki
{
    partial class FmKasaWewnetrzna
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.clvKasy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(505, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodaj
            // 
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Text = "Edytuj";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btUsun.Name = "btUsun";
            this.btUsun.Text = "Usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // clvKasy
            // 
            this.clvKasy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvKasy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvKasy.DefaultItemHeight = 20;
            this.clvKasy.FilterTextBox = null;
            this.clvKasy.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvKasy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvKasy.InactiveColors = false;
            this.clvKasy.Location = new System.Drawing.Point(12, 34);
            this.clvKasy.Name = "clvKasy";
            this.clvKasy.RozmiarStrony = 50;
            this.clvKasy.Size = new System.Drawing.Size(481, 301);
            this.clvKasy.TabIndex = 1;
            this.clvKasy.VScrollBarValue = 0;
            this.clvKasy.DoubleClick += new System.EventHandler(this.clvKasy_DoubleClick);
            this.clvKasy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvKasy_KeyDown);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(418, 341);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 2;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // FmKasaWewnetrzna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 376);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.clvKasy);
            this.Controls.Add(this.btZamknij);
            this.Name = "FmKasaWewnetrzna";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Kasy";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private SelroTro.Komponenty.TreeList.ContainerListView clvKasy;
        private System.Windows.Forms.Button btZamknij;
    }
}
