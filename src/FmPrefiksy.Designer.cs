namespace SelroTro.Slowniki
{
    partial class FmPrefiksy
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmPrefiksy));
            this.clvPrefiksy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDodaj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEdytuj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiUsun = new System.Windows.Forms.ToolStripMenuItem();
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // clvPrefiksy
            // 
            this.clvPrefiksy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvPrefiksy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvPrefiksy.DefaultItemHeight = 20;
            this.clvPrefiksy.FilterTextBox = this.filterTextBox1;
            this.clvPrefiksy.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvPrefiksy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvPrefiksy.InactiveColors = false;
            this.clvPrefiksy.ItemContextMenu = this.contextMenuStrip1;
            this.clvPrefiksy.Location = new System.Drawing.Point(12, 64);
            this.clvPrefiksy.Name = "clvPrefiksy";
            this.clvPrefiksy.RozmiarStrony = 50;
            this.clvPrefiksy.Size = new System.Drawing.Size(692, 392);
            this.clvPrefiksy.TabIndex = 0;
            this.clvPrefiksy.VScrollBarValue = 0;
            this.clvPrefiksy.DoubleClick += new System.EventHandler(this.clvPrefiksy_DoubleClick);
            this.clvPrefiksy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvPrefiksy_KeyDown);
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(12, 38);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(188, 20);
            this.filterTextBox1.TabIndex = 1;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDodaj,
            this.cmiEdytuj,
            this.cmiUsun});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 70);
            // 
            // cmiDodaj
            // 
            this.cmiDodaj.Name = "cmiDodaj";
            this.cmiDodaj.Size = new System.Drawing.Size(107, 22);
            this.cmiDodaj.Text = "dodaj";
            this.cmiDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // cmiEdytuj
            // 
            this.cmiEdytuj.Name = "cmiEdytuj";
            this.cmiEdytuj.Size = new System.Drawing.Size(107, 22);
            this.cmiEdytuj.Text = "edytuj";
            this.cmiEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // cmiUsun
            // 
            this.cmiUsun.Name = "cmiUsun";
            this.cmiUsun.Size = new System.Drawing.Size(107, 22);
            this.cmiUsun.Text = "usuń";
            this.cmiUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(629, 462);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 3;
            this.btZamknij.Text = "zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(718, 27);
            this.toolStrip1.TabIndex = 4;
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
            // FmPrefiksy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 492);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.filterTextBox1);
            this.Controls.Add(this.clvPrefiksy);
            this.Name = "FmPrefiksy";
            this.ShowIcon = false;
            this.Text = "FmPrefiksy";
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SelroTro.Komponenty.TreeList.ContainerListView clvPrefiksy;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmiDodaj;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytuj;
        private System.Windows.Forms.ToolStripMenuItem cmiUsun;
    }
}
