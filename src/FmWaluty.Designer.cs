namespace SelroTro.Slowniki
{
    partial class FmWaluty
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmWaluty));
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvWaluty = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDodaj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEdytuj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiUsun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiDomyslna = new System.Windows.Forms.ToolStripMenuItem();
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btDomyslna = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(12, 40);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(188, 20);
            this.filterTextBox1.TabIndex = 6;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // clvWaluty
            // 
            this.clvWaluty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.clvWaluty.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvWaluty.DefaultItemHeight = 20;
            this.clvWaluty.FilterTextBox = this.filterTextBox1;
            this.clvWaluty.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvWaluty.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvWaluty.InactiveColors = false;
            this.clvWaluty.ItemContextMenu = this.contextMenuStrip1;
            this.clvWaluty.Location = new System.Drawing.Point(12, 66);
            this.clvWaluty.Name = "clvWaluty";
            this.clvWaluty.RozmiarStrony = 50;
            this.clvWaluty.Size = new System.Drawing.Size(481, 269);
            this.clvWaluty.TabIndex = 5;
            this.clvWaluty.VScrollBarValue = 0;
            this.clvWaluty.DoubleClick += new System.EventHandler(this.clvWaluty_DoubleClick);
            this.clvWaluty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvWaluty_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDodaj,
            this.cmiEdytuj,
            this.cmiUsun,
            this.toolStripMenuItem1,
            this.cmiDomyslna});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(127, 98);
            // 
            // cmiDodaj
            // 
            this.cmiDodaj.Name = "cmiDodaj";
            this.cmiDodaj.Size = new System.Drawing.Size(126, 22);
            this.cmiDodaj.Text = "dodaj";
            this.cmiDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // cmiEdytuj
            // 
            this.cmiEdytuj.Name = "cmiEdytuj";
            this.cmiEdytuj.Size = new System.Drawing.Size(126, 22);
            this.cmiEdytuj.Text = "edytuj";
            this.cmiEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // cmiUsun
            // 
            this.cmiUsun.Name = "cmiUsun";
            this.cmiUsun.Size = new System.Drawing.Size(126, 22);
            this.cmiUsun.Text = "usuń";
            this.cmiUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(123, 6);
            // 
            // cmiDomyslna
            // 
            this.cmiDomyslna.Name = "cmiDomyslna";
            this.cmiDomyslna.Size = new System.Drawing.Size(126, 22);
            this.cmiDomyslna.Text = "domyslna";
            this.cmiDomyslna.Click += new System.EventHandler(this.btDomyslna_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(418, 341);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 7;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun,
            this.toolStripSeparator1,
            this.btDomyslna});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(505, 27);
            this.toolStrip1.TabIndex = 8;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodaj
            // 
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
            this.btDodaj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(23, 24);
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytuj.Image = ((System.Drawing.Image)(resources.GetObject("btEdytuj.Image")));
            this.btEdytuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(23, 24);
            this.btEdytuj.Text = "Edytuj";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(25, 24);
            this.btUsun.Text = "Usun";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // btDomyslna
            // 
            this.btDomyslna.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDomyslna.Image = ((System.Drawing.Image)(resources.GetObject("btDomyslna.Image")));
            this.btDomyslna.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDomyslna.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDomyslna.Name = "btDomyslna";
            this.btDomyslna.Size = new System.Drawing.Size(23, 24);
            this.btDomyslna.Text = "Ustaw domyslną";
            this.btDomyslna.Click += new System.EventHandler(this.btDomyslna_Click);
            // 
            // FmWaluty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 376);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.filterTextBox1);
            this.Controls.Add(this.clvWaluty);
            this.Name = "FmWaluty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FmWaluty";
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ToolStripMenuItem cmiUsun;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmiDodaj;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytuj;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private SelroTro.Komponenty.TreeList.ContainerListView clvWaluty;
        private System.Windows.Forms.ToolStripButton btDomyslna;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmiDomyslna;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
