namespace SelroTro.Slowniki
{
    partial class FmTrasy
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmTrasy));
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btEksportTrasy = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDodaj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEdytuj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiUsun = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEksport = new System.Windows.Forms.ToolStripMenuItem();
            this.cm = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDodajDost = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEdytujDost = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiUsunDost = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEksportDost = new System.Windows.Forms.ToolStripMenuItem();
            this.lbTrasy = new System.Windows.Forms.Label();
            this.lbDostawa = new System.Windows.Forms.Label();
            this.btDodajDost = new System.Windows.Forms.ToolStripButton();
            this.btEdytujDost = new System.Windows.Forms.ToolStripButton();
            this.btUsunDost = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btEksportDost = new System.Windows.Forms.ToolStripButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.clvTrasa = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvDostawa = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.filterTextBox2 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.routeAndDeliveryTemplates = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.cm.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(529, 569);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 6;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun,
            this.toolStripSeparator1,
            this.btEksportTrasy});
            this.toolStrip1.Location = new System.Drawing.Point(8, 7);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(119, 31);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodaj
            // 
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
            this.btDodaj.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDodaj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(23, 28);
            this.btDodaj.Text = "dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytuj.Image = ((System.Drawing.Image)(resources.GetObject("btEdytuj.Image")));
            this.btEdytuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(23, 28);
            this.btEdytuj.Text = "edytuj";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(25, 28);
            this.btUsun.Text = "Usun";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btEksportTrasy
            // 
            this.btEksportTrasy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEksportTrasy.Image = ((System.Drawing.Image)(resources.GetObject("btEksportTrasy.Image")));
            this.btEksportTrasy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEksportTrasy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEksportTrasy.Name = "btEksportTrasy";
            this.btEksportTrasy.Size = new System.Drawing.Size(30, 28);
            this.btEksportTrasy.Text = "toolStripButton1";
            this.btEksportTrasy.Click += new System.EventHandler(this.btEksportTrasy_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDodaj,
            this.cmiEdytuj,
            this.cmiUsun,
            this.cmiEksport});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(114, 92);
            // 
            // cmiDodaj
            // 
            this.cmiDodaj.Name = "cmiDodaj";
            this.cmiDodaj.Size = new System.Drawing.Size(113, 22);
            this.cmiDodaj.Text = "dodaj";
            this.cmiDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // cmiEdytuj
            // 
            this.cmiEdytuj.Name = "cmiEdytuj";
            this.cmiEdytuj.Size = new System.Drawing.Size(113, 22);
            this.cmiEdytuj.Text = "edytuj";
            this.cmiEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // cmiUsun
            // 
            this.cmiUsun.Name = "cmiUsun";
            this.cmiUsun.Size = new System.Drawing.Size(113, 22);
            this.cmiUsun.Text = "usuń";
            this.cmiUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // cmiEksport
            // 
            this.cmiEksport.Name = "cmiEksport";
            this.cmiEksport.Size = new System.Drawing.Size(113, 22);
            this.cmiEksport.Text = "eksport";
            this.cmiEksport.Click += new System.EventHandler(this.btEksportTrasy_Click);
            // 
            // cm
            // 
            this.cm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDodajDost,
            this.cmiEdytujDost,
            this.cmiUsunDost,
            this.cmiEksportDost});
            this.cm.Name = "contextMenuStrip1";
            this.cm.Size = new System.Drawing.Size(114, 92);
            // 
            // cmiDodajDost
            // 
            this.cmiDodajDost.Name = "cmiDodajDost";
            this.cmiDodajDost.Size = new System.Drawing.Size(113, 22);
            this.cmiDodajDost.Text = "dodaj";
            this.cmiDodajDost.Click += new System.EventHandler(this.btDodajDost_Click);
            // 
            // cmiEdytujDost
            // 
            this.cmiEdytujDost.Name = "cmiEdytujDost";
            this.cmiEdytujDost.Size = new System.Drawing.Size(113, 22);
            this.cmiEdytujDost.Text = "edytuj";
            this.cmiEdytujDost.Click += new System.EventHandler(this.btEdytujDost_Click);
            // 
            // cmiUsunDost
            // 
            this.cmiUsunDost.Name = "cmiUsunDost";
            this.cmiUsunDost.Size = new System.Drawing.Size(113, 22);
            this.cmiUsunDost.Text = "usuń";
            this.cmiUsunDost.Click += new System.EventHandler(this.btUsunDost_Click);
            // 
            // cmiEksportDost
            // 
            this.cmiEksportDost.Name = "cmiEksportDost";
            this.cmiEksportDost.Size = new System.Drawing.Size(113, 22);
            this.cmiEksportDost.Text = "eksport";
            this.cmiEksportDost.Click += new System.EventHandler(this.btEksportDost_Click);
            // 
            // lbTrasy
            // 
            this.lbTrasy.AutoSize = true;
            this.lbTrasy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbTrasy.Location = new System.Drawing.Point(287, 37);
            this.lbTrasy.Name = "lbTrasy";
            this.lbTrasy.Size = new System.Drawing.Size(66, 13);
            this.lbTrasy.TabIndex = 13;
            this.lbTrasy.Text = "Słownik tras";
            // 
            // lbDostawa
            // 
            this.lbDostawa.AutoSize = true;
            this.lbDostawa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbDostawa.Location = new System.Drawing.Point(273, 39);
            this.lbDostawa.Name = "lbDostawa";
            this.lbDostawa.Size = new System.Drawing.Size(83, 13);
            this.lbDostawa.TabIndex = 14;
            this.lbDostawa.Text = "Słownik dostaw";
            // 
            // btDodajDost
            // 
            this.btDodajDost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodajDost.Image = ((System.Drawing.Image)(resources.GetObject("btDodajDost.Image")));
            this.btDodajDost.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btDodajDost.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodajDost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodajDost.Name = "btDodajDost";
            this.btDodajDost.Size = new System.Drawing.Size(23, 28);
            this.btDodajDost.Text = "dodaj";
            this.btDodajDost.Click += new System.EventHandler(this.btDodajDost_Click);
            // 
            // btEdytujDost
            // 
            this.btEdytujDost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytujDost.Image = ((System.Drawing.Image)(resources.GetObject("btEdytujDost.Image")));
            this.btEdytujDost.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytujDost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytujDost.Name = "btEdytujDost";
            this.btEdytujDost.Size = new System.Drawing.Size(23, 28);
            this.btEdytujDost.Text = "edytuj";
            this.btEdytujDost.Click += new System.EventHandler(this.btEdytujDost_Click);
            // 
            // btUsunDost
            // 
            this.btUsunDost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsunDost.Image = ((System.Drawing.Image)(resources.GetObject("btUsunDost.Image")));
            this.btUsunDost.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsunDost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsunDost.Name = "btUsunDost";
            this.btUsunDost.Size = new System.Drawing.Size(25, 28);
            this.btUsunDost.Text = "Usun";
            this.btUsunDost.Click += new System.EventHandler(this.btUsunDost_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodajDost,
            this.btEdytujDost,
            this.btUsunDost,
            this.toolStripSeparator2,
            this.btEksportDost});
            this.toolStrip2.Location = new System.Drawing.Point(8, 9);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(119, 31);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // btEksportDost
            // 
            this.btEksportDost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEksportDost.Image = ((System.Drawing.Image)(resources.GetObject("btEksportDost.Image")));
            this.btEksportDost.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEksportDost.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEksportDost.Name = "btEksportDost";
            this.btEksportDost.Size = new System.Drawing.Size(30, 28);
            this.btEksportDost.Text = "toolStripButton1";
            this.btEksportDost.Click += new System.EventHandler(this.btEksportDost_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(1, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.routeAndDeliveryTemplates);
            this.splitContainer1.Panel1.Controls.Add(this.clvTrasa);
            this.splitContainer1.Panel1.Controls.Add(this.lbTrasy);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.filterTextBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
            this.splitContainer1.Panel2.Controls.Add(this.clvDostawa);
            this.splitContainer1.Panel2.Controls.Add(this.lbDostawa);
            this.splitContainer1.Panel2.Controls.Add(this.filterTextBox2);
            this.splitContainer1.Size = new System.Drawing.Size(608, 557);
            this.splitContainer1.SplitterDistance = 278;
            this.splitContainer1.TabIndex = 15;
            // 
            // clvTrasa
            // 
            this.clvTrasa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvTrasa.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvTrasa.DefaultItemHeight = 20;
            this.clvTrasa.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvTrasa.FilterTextBox = this.filterTextBox1;
            this.clvTrasa.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvTrasa.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvTrasa.InactiveColors = false;
            this.clvTrasa.ItemContextMenu = this.contextMenuStrip1;
            this.clvTrasa.Location = new System.Drawing.Point(8, 63);
            this.clvTrasa.Name = "clvTrasa";
            this.clvTrasa.RozmiarStrony = 50;
            this.clvTrasa.Size = new System.Drawing.Size(597, 204);
            this.clvTrasa.TabIndex = 5;
            this.clvTrasa.ToolTipNaCalejKolumnie = false;
            this.clvTrasa.VScrollBarValue = 0;
            this.clvTrasa.DoubleClick += new System.EventHandler(this.clvTrasa_DoubleClick);
            this.clvTrasa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvTrasa_KeyDown);
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(8, 37);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(188, 20);
            this.filterTextBox1.TabIndex = 7;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // clvDostawa
            // 
            this.clvDostawa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvDostawa.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvDostawa.DefaultItemHeight = 20;
            this.clvDostawa.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvDostawa.FilterTextBox = this.filterTextBox2;
            this.clvDostawa.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvDostawa.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvDostawa.InactiveColors = false;
            this.clvDostawa.ItemContextMenu = this.cm;
            this.clvDostawa.Location = new System.Drawing.Point(8, 65);
            this.clvDostawa.Name = "clvDostawa";
            this.clvDostawa.RozmiarStrony = 50;
            this.clvDostawa.Size = new System.Drawing.Size(597, 200);
            this.clvDostawa.TabIndex = 8;
            this.clvDostawa.ToolTipNaCalejKolumnie = false;
            this.clvDostawa.VScrollBarValue = 0;
            this.clvDostawa.DoubleClick += new System.EventHandler(this.clvDostawa_DoubleClick);
            this.clvDostawa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvDostawa_KeyDown);
            // 
            // filterTextBox2
            // 
            this.filterTextBox2.Location = new System.Drawing.Point(8, 39);
            this.filterTextBox2.Name = "filterTextBox2";
            this.filterTextBox2.SelectionStart = 0;
            this.filterTextBox2.Size = new System.Drawing.Size(188, 20);
            this.filterTextBox2.TabIndex = 9;
            this.filterTextBox2.ToolTipEraseText = null;
            // 
            // routeAndDeliveryTemplates
            // 
            this.routeAndDeliveryTemplates.Location = new System.Drawing.Point(469, 7);
            this.routeAndDeliveryTemplates.Name = "routeAndDeliveryTemplates";
            this.routeAndDeliveryTemplates.Size = new System.Drawing.Size(134, 23);
            this.routeAndDeliveryTemplates.TabIndex = 14;
            this.routeAndDeliveryTemplates.Text = "Szablony tras i dostaw";
            this.routeAndDeliveryTemplates.UseVisualStyleBackColor = true;
            this.routeAndDeliveryTemplates.Click += new System.EventHandler(this.routeAndDeliveryTemplates_Click);
            // 
            // FmTrasy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 602);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btZamknij);
            this.Name = "FmTrasy";
            this.Text = "FmTrasy";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.cm.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private SelroTro.Komponenty.TreeList.ContainerListView clvTrasa;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmiDodaj;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytuj;
        private System.Windows.Forms.ToolStripMenuItem cmiUsun;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox2;
        private SelroTro.Komponenty.TreeList.ContainerListView clvDostawa;
        private System.Windows.Forms.ContextMenuStrip cm;
        private System.Windows.Forms.ToolStripMenuItem cmiDodajDost;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytujDost;
        private System.Windows.Forms.ToolStripMenuItem cmiUsunDost;
        private System.Windows.Forms.Label lbTrasy;
        private System.Windows.Forms.Label lbDostawa;
        private System.Windows.Forms.ToolStripButton btDodajDost;
        private System.Windows.Forms.ToolStripButton btEdytujDost;
        private System.Windows.Forms.ToolStripButton btUsunDost;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btEksportTrasy;
        private System.Windows.Forms.ToolStripMenuItem cmiEksport;
        private System.Windows.Forms.ToolStripMenuItem cmiEksportDost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btEksportDost;
        private System.Windows.Forms.Button routeAndDeliveryTemplates;
    }
}
