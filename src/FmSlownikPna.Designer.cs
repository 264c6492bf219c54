namespace SelroTro.Slowniki {
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Description of FmSlownikPna.
    /// </summary>
    public partial class FmSlownikPna : System.Windows.Forms.Form {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private SelroTro.Komponenty.TreeList.ContainerListView lvPna;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader headerPna;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader headerMiejscowosc;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader headerGmina;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader headerPowiat;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader headerWojewodztwo;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader headerImport;
        private System.Windows.Forms.TextBox edFiltr;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.Button btZamknij;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSlownikPna));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.lvPna = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.headerPna = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.headerMiejscowosc = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.headerGmina = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.headerPowiat = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.headerWojewodztwo = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.headerImport = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.edFiltr = new System.Windows.Forms.TextBox();
            this.btSzukaj = new System.Windows.Forms.Button();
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
            this.toolStrip1.Size = new System.Drawing.Size(729, 27);
            this.toolStrip1.TabIndex = 19;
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
            this.btDodaj.Text = "Nowy kod PNA";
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
            this.btEdytuj.Text = "Edytuj kod PNA";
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
            this.btUsun.Text = "Usuń kod PNA";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // lvPna
            // 
            this.lvPna.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvPna.BackColorAlternating = System.Drawing.Color.Empty;
            this.lvPna.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.headerPna,
            this.headerMiejscowosc,
            this.headerGmina,
            this.headerPowiat,
            this.headerWojewodztwo,
            this.headerImport});
            this.lvPna.DefaultItemHeight = 20;
            this.lvPna.FilterStronicowanieObslugaWewnetrzna = false;
            this.lvPna.FilterTextBox = null;
            this.lvPna.InactiveColors = false;
            this.lvPna.Location = new System.Drawing.Point(12, 56);
            this.lvPna.Name = "lvPna";
            this.lvPna.RozmiarStrony = 50;
            this.lvPna.Size = new System.Drawing.Size(705, 441);
            this.lvPna.Stronicowanie = true;
            this.lvPna.TabIndex = 20;
            this.lvPna.ToolTipNaCalejKolumnie = false;
            this.lvPna.VScrollBarValue = 0;
            this.lvPna.SelectedItemsChanged += new System.EventHandler(this.lvPna_SelectedItemsChanged);
            this.lvPna.ZmianaStrony += new SelroTro.Komponenty.TreeList.StronaEventHandler(this.lvPna_ZmianaStrony);
            // 
            // headerPna
            // 
            this.headerPna.CustomSortTag = null;
            this.headerPna.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.headerPna.OmitDefaultSortColumnClick = false;
            this.headerPna.OmitFixedSortColumn = false;
            this.headerPna.Tag = null;
            this.headerPna.Text = "PNA";
            this.headerPna.ToolTip = "Kod pocztowy";
            this.headerPna.Width = 60;
            // 
            // headerMiejscowosc
            // 
            this.headerMiejscowosc.CustomSortTag = null;
            this.headerMiejscowosc.DisplayIndex = 1;
            this.headerMiejscowosc.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.headerMiejscowosc.OmitDefaultSortColumnClick = false;
            this.headerMiejscowosc.OmitFixedSortColumn = false;
            this.headerMiejscowosc.Tag = null;
            this.headerMiejscowosc.Text = "Miejscowosc";
            this.headerMiejscowosc.ToolTip = "Miejscowosc";
            this.headerMiejscowosc.Width = 150;
            // 
            // headerGmina
            // 
            this.headerGmina.CustomSortTag = null;
            this.headerGmina.DisplayIndex = 2;
            this.headerGmina.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.headerGmina.OmitDefaultSortColumnClick = false;
            this.headerGmina.OmitFixedSortColumn = false;
            this.headerGmina.Tag = null;
            this.headerGmina.Text = "Gmina";
            this.headerGmina.ToolTip = "Gmina";
            this.headerGmina.Width = 150;
            // 
            // headerPowiat
            // 
            this.headerPowiat.CustomSortTag = null;
            this.headerPowiat.DisplayIndex = 3;
            this.headerPowiat.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.headerPowiat.OmitDefaultSortColumnClick = false;
            this.headerPowiat.OmitFixedSortColumn = false;
            this.headerPowiat.Tag = null;
            this.headerPowiat.Text = "Powiat";
            this.headerPowiat.ToolTip = "Powiat";
            this.headerPowiat.Width = 150;
            // 
            // headerWojewodztwo
            // 
            this.headerWojewodztwo.CustomSortTag = null;
            this.headerWojewodztwo.DisplayIndex = 4;
            this.headerWojewodztwo.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.headerWojewodztwo.OmitDefaultSortColumnClick = false;
            this.headerWojewodztwo.OmitFixedSortColumn = false;
            this.headerWojewodztwo.Tag = null;
            this.headerWojewodztwo.Text = "Województwo";
            this.headerWojewodztwo.ToolTip = "Województwo";
            this.headerWojewodztwo.Width = 150;
            // 
            // headerImport
            // 
            this.headerImport.CustomSortTag = null;
            this.headerImport.DisplayIndex = 5;
            this.headerImport.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.headerImport.OmitDefaultSortColumnClick = false;
            this.headerImport.OmitFixedSortColumn = false;
            this.headerImport.Tag = null;
            this.headerImport.Text = "Własny";
            this.headerImport.ToolTip = "Kod PNA dodany przez uzytkopwnika";
            this.headerImport.Width = 30;
            // 
            // edFiltr
            // 
            this.edFiltr.Location = new System.Drawing.Point(12, 30);
            this.edFiltr.Name = "edFiltr";
            this.edFiltr.Size = new System.Drawing.Size(160, 20);
            this.edFiltr.TabIndex = 21;
            // 
            // btSzukaj
            // 
            this.btSzukaj.Location = new System.Drawing.Point(178, 30);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(78, 20);
            this.btSzukaj.TabIndex = 22;
            this.btSzukaj.Text = "Szukaj";
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(642, 503);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 23;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // FmSlownikPna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 548);
            this.ControlBox = false;
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.btSzukaj);
            this.Controls.Add(this.edFiltr);
            this.Controls.Add(this.lvPna);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FmSlownikPna";
            this.Text = "Słownik kodów PNA";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
