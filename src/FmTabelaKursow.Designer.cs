namespace SelroTro.Slowniki
{
    partial class FmTabelaKursow
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private Komponenty.TreeList.ContainerListView containerListView3;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader6;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader7;
        private Komponenty.TreeList.ContainerListView containerListView4;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader8;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader9;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader10;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader11;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader12;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader13;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader14;
        private Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader15;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.TabPage pageDetal;
        private System.Windows.Forms.TabPage pageExport;
        private System.Windows.Forms.TabPage pageNBP;
        private System.Windows.Forms.Panel pPobierzNBP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btPobierz;
        private System.Windows.Forms.DateTimePicker edData;
        private System.Windows.Forms.SplitContainer splConDane;
        private System.Windows.Forms.Button btUsunTab;
        private Komponenty.TreeList.ContainerListView clvTabela;
        private System.Windows.Forms.Button btEdytujTab;
        private System.Windows.Forms.ComboBox cBWalutaDomyslna;
        private System.Windows.Forms.Button btDodajTab;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btEdytujKurs;
        private Komponenty.TreeList.ContainerListView clvKursy;
        private System.Windows.Forms.TabControl TcTabKursow;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu
        /// </summary>
        private void InitializeComponent()
        {
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.containerListView3 = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader6 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader7 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListView4 = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader8 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader9 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader10 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader11 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader12 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader13 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader14 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader15 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.btZamknij = new System.Windows.Forms.Button();
            this.pageDetal = new System.Windows.Forms.TabPage();
            this.pageExport = new System.Windows.Forms.TabPage();
            this.pageNBP = new System.Windows.Forms.TabPage();
            this.splConDane = new System.Windows.Forms.SplitContainer();
            this.clvKursy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btEdytujKurs = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btDodajTab = new System.Windows.Forms.Button();
            this.cBWalutaDomyslna = new System.Windows.Forms.ComboBox();
            this.btEdytujTab = new System.Windows.Forms.Button();
            this.clvTabela = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btUsunTab = new System.Windows.Forms.Button();
            this.pPobierzNBP = new System.Windows.Forms.Panel();
            this.edData = new System.Windows.Forms.DateTimePicker();
            this.btPobierz = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.TcTabKursow = new System.Windows.Forms.TabControl();
            this.pageNBP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splConDane)).BeginInit();
            this.splConDane.Panel1.SuspendLayout();
            this.splConDane.Panel2.SuspendLayout();
            this.splConDane.SuspendLayout();
            this.pPobierzNBP.SuspendLayout();
            this.TcTabKursow.SuspendLayout();
            this.SuspendLayout();
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(168, 441);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 23);
            this.button7.TabIndex = 1;
            this.button7.Text = "button1";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(168, 283);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 23);
            this.button8.TabIndex = 1;
            this.button8.Text = "button1";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(87, 441);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 23);
            this.button9.TabIndex = 1;
            this.button9.Text = "button1";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(87, 283);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 23);
            this.button10.TabIndex = 1;
            this.button10.Text = "button1";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(6, 441);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 23);
            this.button11.TabIndex = 1;
            this.button11.Text = "button1";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(6, 283);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 23);
            this.button12.TabIndex = 1;
            this.button12.Text = "button1";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // containerListView3
            // 
            this.containerListView3.BackColorAlternating = System.Drawing.Color.Empty;
            this.containerListView3.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader6,
            this.containerListViewColumnHeader7});
            this.containerListView3.DefaultItemHeight = 20;
            this.containerListView3.FilterStronicowanieObslugaWewnetrzna = false;
            this.containerListView3.FilterTextBox = null;
            this.containerListView3.InactiveColors = false;
            this.containerListView3.Location = new System.Drawing.Point(6, 6);
            this.containerListView3.Name = "containerListView3";
            this.containerListView3.RozmiarStrony = 50;
            this.containerListView3.Size = new System.Drawing.Size(323, 271);
            this.containerListView3.TabIndex = 0;
            this.containerListView3.ToolTipNaCalejKolumnie = false;
            this.containerListView3.VScrollBarValue = 0;
            // 
            // containerListViewColumnHeader6
            // 
            this.containerListViewColumnHeader6.CustomSortTag = null;
            this.containerListViewColumnHeader6.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader6.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader6.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader6.Tag = null;
            this.containerListViewColumnHeader6.Text = "numer tabeli";
            this.containerListViewColumnHeader6.Width = 150;
            // 
            // containerListViewColumnHeader7
            // 
            this.containerListViewColumnHeader7.CustomSortTag = null;
            this.containerListViewColumnHeader7.DisplayIndex = 1;
            this.containerListViewColumnHeader7.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader7.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader7.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader7.Tag = null;
            this.containerListViewColumnHeader7.Text = "data";
            this.containerListViewColumnHeader7.Width = 120;
            // 
            // containerListView4
            // 
            this.containerListView4.BackColorAlternating = System.Drawing.Color.Empty;
            this.containerListView4.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader8,
            this.containerListViewColumnHeader9,
            this.containerListViewColumnHeader10});
            this.containerListView4.DefaultItemHeight = 20;
            this.containerListView4.FilterStronicowanieObslugaWewnetrzna = false;
            this.containerListView4.FilterTextBox = null;
            this.containerListView4.InactiveColors = false;
            this.containerListView4.Location = new System.Drawing.Point(6, 317);
            this.containerListView4.Name = "containerListView4";
            this.containerListView4.RozmiarStrony = 50;
            this.containerListView4.Size = new System.Drawing.Size(323, 118);
            this.containerListView4.TabIndex = 0;
            this.containerListView4.ToolTipNaCalejKolumnie = false;
            this.containerListView4.VScrollBarValue = 0;
            // 
            // containerListViewColumnHeader8
            // 
            this.containerListViewColumnHeader8.CustomSortTag = null;
            this.containerListViewColumnHeader8.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader8.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader8.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader8.Tag = null;
            this.containerListViewColumnHeader8.Text = "waluta";
            this.containerListViewColumnHeader8.Width = 100;
            // 
            // containerListViewColumnHeader9
            // 
            this.containerListViewColumnHeader9.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader9.CustomSortTag = null;
            this.containerListViewColumnHeader9.DisplayIndex = 1;
            this.containerListViewColumnHeader9.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader9.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader9.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader9.Tag = null;
            this.containerListViewColumnHeader9.Text = "krotnosc";
            // 
            // containerListViewColumnHeader10
            // 
            this.containerListViewColumnHeader10.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader10.CustomSortTag = null;
            this.containerListViewColumnHeader10.DisplayIndex = 2;
            this.containerListViewColumnHeader10.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader10.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader10.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader10.Tag = null;
            this.containerListViewColumnHeader10.Text = "kurs";
            // 
            // containerListViewColumnHeader11
            // 
            this.containerListViewColumnHeader11.CustomSortTag = null;
            this.containerListViewColumnHeader11.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader11.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader11.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader11.Tag = null;
            this.containerListViewColumnHeader11.Text = "numer tabeli";
            this.containerListViewColumnHeader11.Width = 150;
            // 
            // containerListViewColumnHeader12
            // 
            this.containerListViewColumnHeader12.CustomSortTag = null;
            this.containerListViewColumnHeader12.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader12.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader12.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader12.Tag = null;
            this.containerListViewColumnHeader12.Text = "data";
            this.containerListViewColumnHeader12.Width = 120;
            // 
            // containerListViewColumnHeader13
            // 
            this.containerListViewColumnHeader13.CustomSortTag = null;
            this.containerListViewColumnHeader13.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader13.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader13.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader13.Tag = null;
            this.containerListViewColumnHeader13.Text = "waluta";
            this.containerListViewColumnHeader13.Width = 100;
            // 
            // containerListViewColumnHeader14
            // 
            this.containerListViewColumnHeader14.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader14.CustomSortTag = null;
            this.containerListViewColumnHeader14.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader14.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader14.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader14.Tag = null;
            this.containerListViewColumnHeader14.Text = "krotnosc";
            // 
            // containerListViewColumnHeader15
            // 
            this.containerListViewColumnHeader15.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader15.CustomSortTag = null;
            this.containerListViewColumnHeader15.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader15.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader15.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader15.Tag = null;
            this.containerListViewColumnHeader15.Text = "kurs";
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(417, 564);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // pageDetal
            // 
            this.pageDetal.Location = new System.Drawing.Point(4, 22);
            this.pageDetal.Name = "pageDetal";
            this.pageDetal.Padding = new System.Windows.Forms.Padding(3);
            this.pageDetal.Size = new System.Drawing.Size(477, 521);
            this.pageDetal.TabIndex = 2;
            this.pageDetal.Text = "detal";
            this.pageDetal.UseVisualStyleBackColor = true;
            // 
            // pageExport
            // 
            this.pageExport.Location = new System.Drawing.Point(4, 22);
            this.pageExport.Name = "pageExport";
            this.pageExport.Padding = new System.Windows.Forms.Padding(3);
            this.pageExport.Size = new System.Drawing.Size(477, 521);
            this.pageExport.TabIndex = 1;
            this.pageExport.Text = "export";
            this.pageExport.UseVisualStyleBackColor = true;
            // 
            // pageNBP
            // 
            this.pageNBP.Controls.Add(this.pPobierzNBP);
            this.pageNBP.Controls.Add(this.splConDane);
            this.pageNBP.Location = new System.Drawing.Point(4, 22);
            this.pageNBP.Name = "pageNBP";
            this.pageNBP.Padding = new System.Windows.Forms.Padding(3);
            this.pageNBP.Size = new System.Drawing.Size(477, 521);
            this.pageNBP.TabIndex = 0;
            this.pageNBP.Text = "nbp";
            this.pageNBP.UseVisualStyleBackColor = true;
            // 
            // splConDane
            // 
            this.splConDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splConDane.Location = new System.Drawing.Point(3, 3);
            this.splConDane.Name = "splConDane";
            this.splConDane.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splConDane.Panel1
            // 
            this.splConDane.Panel1.Controls.Add(this.btUsunTab);
            this.splConDane.Panel1.Controls.Add(this.clvTabela);
            this.splConDane.Panel1.Controls.Add(this.btEdytujTab);
            this.splConDane.Panel1.Controls.Add(this.cBWalutaDomyslna);
            this.splConDane.Panel1.Controls.Add(this.btDodajTab);
            this.splConDane.Panel1.Controls.Add(this.label3);
            // 
            // splConDane.Panel2
            // 
            this.splConDane.Panel2.Controls.Add(this.btEdytujKurs);
            this.splConDane.Panel2.Controls.Add(this.clvKursy);
            this.splConDane.Size = new System.Drawing.Size(471, 515);
            this.splConDane.SplitterDistance = 319;
            this.splConDane.TabIndex = 17;
            // 
            // clvKursy
            // 
            this.clvKursy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvKursy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvKursy.DefaultItemHeight = 20;
            this.clvKursy.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvKursy.FilterTextBox = null;
            this.clvKursy.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvKursy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvKursy.InactiveColors = false;
            this.clvKursy.ItemTrackingColor = System.Drawing.Color.Gainsboro;
            this.clvKursy.Location = new System.Drawing.Point(8, 3);
            this.clvKursy.Name = "clvKursy";
            this.clvKursy.RozmiarStrony = 50;
            this.clvKursy.Size = new System.Drawing.Size(458, 156);
            this.clvKursy.TabIndex = 0;
            this.clvKursy.ToolTipNaCalejKolumnie = false;
            this.clvKursy.VScrollBarValue = 0;
            this.clvKursy.DoubleClick += new System.EventHandler(this.tvKursyNBP_DoubleClick);
            this.clvKursy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvKursy_KeyDown);
            // 
            // btEdytujKurs
            // 
            this.btEdytujKurs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEdytujKurs.Location = new System.Drawing.Point(8, 165);
            this.btEdytujKurs.Name = "btEdytujKurs";
            this.btEdytujKurs.Size = new System.Drawing.Size(75, 23);
            this.btEdytujKurs.TabIndex = 1;
            this.btEdytujKurs.Text = "edytuj";
            this.btEdytujKurs.UseVisualStyleBackColor = true;
            this.btEdytujKurs.Click += new System.EventHandler(this.btEdytujKurs_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(297, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "waluta domyślna";
            // 
            // btDodajTab
            // 
            this.btDodajTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDodajTab.Location = new System.Drawing.Point(8, 292);
            this.btDodajTab.Name = "btDodajTab";
            this.btDodajTab.Size = new System.Drawing.Size(75, 23);
            this.btDodajTab.TabIndex = 1;
            this.btDodajTab.Text = "dodaj";
            this.btDodajTab.UseVisualStyleBackColor = true;
            this.btDodajTab.Click += new System.EventHandler(this.btDodajTab_Click);
            // 
            // cBWalutaDomyslna
            // 
            this.cBWalutaDomyslna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cBWalutaDomyslna.FormattingEnabled = true;
            this.cBWalutaDomyslna.Location = new System.Drawing.Point(388, 3);
            this.cBWalutaDomyslna.Name = "cBWalutaDomyslna";
            this.cBWalutaDomyslna.Size = new System.Drawing.Size(78, 21);
            this.cBWalutaDomyslna.TabIndex = 14;
            this.cBWalutaDomyslna.SelectedValueChanged += new System.EventHandler(this.cBWalutaDomyslnaNBP_SelectedValueChanged);
            // 
            // btEdytujTab
            // 
            this.btEdytujTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEdytujTab.Location = new System.Drawing.Point(89, 292);
            this.btEdytujTab.Name = "btEdytujTab";
            this.btEdytujTab.Size = new System.Drawing.Size(75, 23);
            this.btEdytujTab.TabIndex = 1;
            this.btEdytujTab.Text = "edytuj";
            this.btEdytujTab.UseVisualStyleBackColor = true;
            this.btEdytujTab.Click += new System.EventHandler(this.btEdytujTab_Click);
            // 
            // clvTabela
            // 
            this.clvTabela.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvTabela.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvTabela.DefaultItemHeight = 20;
            this.clvTabela.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvTabela.FilterTextBox = null;
            this.clvTabela.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvTabela.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvTabela.InactiveColors = false;
            this.clvTabela.Location = new System.Drawing.Point(8, 30);
            this.clvTabela.Name = "clvTabela";
            this.clvTabela.RozmiarStrony = 50;
            this.clvTabela.Size = new System.Drawing.Size(458, 256);
            this.clvTabela.TabIndex = 0;
            this.clvTabela.ToolTipNaCalejKolumnie = false;
            this.clvTabela.VScrollBarValue = 0;
            this.clvTabela.SelectedItemsChanged += new System.EventHandler(this.tvTabela_SelectedItemsChanged);
            this.clvTabela.DoubleClick += new System.EventHandler(this.clvTabela_DoubleClick);
            this.clvTabela.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvTabela_KeyDown);
            // 
            // btUsunTab
            // 
            this.btUsunTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btUsunTab.Location = new System.Drawing.Point(170, 292);
            this.btUsunTab.Name = "btUsunTab";
            this.btUsunTab.Size = new System.Drawing.Size(75, 23);
            this.btUsunTab.TabIndex = 1;
            this.btUsunTab.Text = "usun";
            this.btUsunTab.UseVisualStyleBackColor = true;
            this.btUsunTab.Click += new System.EventHandler(this.btUsunTab_Click);
            // 
            // pPobierzNBP
            // 
            this.pPobierzNBP.Controls.Add(this.label5);
            this.pPobierzNBP.Controls.Add(this.btPobierz);
            this.pPobierzNBP.Controls.Add(this.edData);
            this.pPobierzNBP.Location = new System.Drawing.Point(0, 0);
            this.pPobierzNBP.Name = "pPobierzNBP";
            this.pPobierzNBP.Size = new System.Drawing.Size(250, 31);
            this.pPobierzNBP.TabIndex = 19;
            // 
            // edData
            // 
            this.edData.Location = new System.Drawing.Point(120, 6);
            this.edData.Name = "edData";
            this.edData.Size = new System.Drawing.Size(128, 20);
            this.edData.TabIndex = 17;
            // 
            // btPobierz
            // 
            this.btPobierz.Location = new System.Drawing.Point(3, 3);
            this.btPobierz.Name = "btPobierz";
            this.btPobierz.Size = new System.Drawing.Size(75, 23);
            this.btPobierz.TabIndex = 16;
            this.btPobierz.Text = "Pobierz";
            this.btPobierz.UseVisualStyleBackColor = true;
            this.btPobierz.Click += new System.EventHandler(this.btPobierz_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(82, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "z dnia";
            // 
            // TcTabKursow
            // 
            this.TcTabKursow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TcTabKursow.Controls.Add(this.pageNBP);
            this.TcTabKursow.Controls.Add(this.pageExport);
            this.TcTabKursow.Controls.Add(this.pageDetal);
            this.TcTabKursow.Location = new System.Drawing.Point(12, 12);
            this.TcTabKursow.Name = "TcTabKursow";
            this.TcTabKursow.SelectedIndex = 0;
            this.TcTabKursow.Size = new System.Drawing.Size(485, 547);
            this.TcTabKursow.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TcTabKursow.TabIndex = 0;
            this.TcTabKursow.SelectedIndexChanged += new System.EventHandler(this.TcTabKursow_SelectedIndexChanged);
            // 
            // FmTabelaKursow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(509, 595);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.TcTabKursow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FmTabelaKursow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmTabelaKursow";
            this.Load += new System.EventHandler(this.FmTabelaKursow_Load);
            this.pageNBP.ResumeLayout(false);
            this.splConDane.Panel1.ResumeLayout(false);
            this.splConDane.Panel1.PerformLayout();
            this.splConDane.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splConDane)).EndInit();
            this.splConDane.ResumeLayout(false);
            this.pPobierzNBP.ResumeLayout(false);
            this.pPobierzNBP.PerformLayout();
            this.TcTabKursow.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
