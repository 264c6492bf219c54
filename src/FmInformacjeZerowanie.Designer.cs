namespace SelroTro.Slowniki
{
    partial class FmInformacjeZerowanie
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmInformacjeZerowanie));
            this.lvcArtykul = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.lvcPrefiks = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.lvcIndeks = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.btZamknij = new System.Windows.Forms.Button();
            this.lbInformacja = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btStanMinMax = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvcArtykul
            // 
            this.lvcArtykul.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvcArtykul.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.lvcArtykul.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.lvcPrefiks,
            this.lvcIndeks});
            this.lvcArtykul.DefaultItemHeight = 20;
            this.lvcArtykul.FilterStronicowanieObslugaWewnetrzna = false;
            this.lvcArtykul.FilterTextBox = null;
            this.lvcArtykul.GridLineColor = System.Drawing.Color.Silver;
            this.lvcArtykul.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.lvcArtykul.InactiveColors = false;
            this.lvcArtykul.Location = new System.Drawing.Point(33, 72);
            this.lvcArtykul.Name = "lvcArtykul";
            this.lvcArtykul.RozmiarStrony = 50;
            this.lvcArtykul.Size = new System.Drawing.Size(264, 386);
            this.lvcArtykul.TabIndex = 1;
            this.lvcArtykul.ToolTipNaCalejKolumnie = false;
            this.lvcArtykul.VScrollBarValue = 0;
            this.lvcArtykul.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvcArtykul_MouseDoubleClick);
            // 
            // lvcPrefiks
            // 
            this.lvcPrefiks.CustomSortTag = null;
            this.lvcPrefiks.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvcPrefiks.OmitDefaultSortColumnClick = false;
            this.lvcPrefiks.OmitFixedSortColumn = false;
            this.lvcPrefiks.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.TypeString;
            this.lvcPrefiks.Tag = null;
            this.lvcPrefiks.Text = "Prefiks";
            this.lvcPrefiks.Width = 130;
            // 
            // lvcIndeks
            // 
            this.lvcIndeks.CustomSortTag = null;
            this.lvcIndeks.DisplayIndex = 1;
            this.lvcIndeks.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvcIndeks.OmitDefaultSortColumnClick = false;
            this.lvcIndeks.OmitFixedSortColumn = false;
            this.lvcIndeks.Tag = null;
            this.lvcIndeks.Text = "Indeks";
            this.lvcIndeks.Width = 130;
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(237, 464);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(77, 25);
            this.btZamknij.TabIndex = 3;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // lbInformacja
            // 
            this.lbInformacja.AutoSize = true;
            this.lbInformacja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbInformacja.Location = new System.Drawing.Point(43, 34);
            this.lbInformacja.Name = "lbInformacja";
            this.lbInformacja.Size = new System.Drawing.Size(240, 26);
            this.lbInformacja.TabIndex = 4;
            this.lbInformacja.Text = "Nie można wyzerować artykułów, \r\nistnieją artykuły bez domyślnej lokalizacji";
            this.lbInformacja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btStanMinMax});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(334, 33);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btStanMinMax
            // 
            this.btStanMinMax.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStanMinMax.Image = ((System.Drawing.Image)(resources.GetObject("btStanMinMax.Image")));
            this.btStanMinMax.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStanMinMax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStanMinMax.Name = "btStanMinMax";
            this.btStanMinMax.Size = new System.Drawing.Size(30, 30);
            this.btStanMinMax.Text = "Dane magazynowe";
            this.btStanMinMax.Click += new System.EventHandler(this.btStanMinMax_Click);
            // 
            // FmInformacjeZerowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 513);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lbInformacja);
            this.Controls.Add(this.lvcArtykul);
            this.Controls.Add(this.btZamknij);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(350, 552);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(350, 552);
            this.Name = "FmInformacjeZerowanie";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Informacje";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private SelroTro.Komponenty.TreeList.ContainerListView lvcArtykul;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcPrefiks;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcIndeks;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.Label lbInformacja;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btStanMinMax;
    }
}
