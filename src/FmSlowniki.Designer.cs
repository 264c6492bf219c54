namespace SelroTro.Slowniki
{
    partial class FmSlowniki
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSlowniki));
            this.lvSlowniki = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsTypListy = new System.Windows.Forms.ToolStripDropDownButton();
            this.ikonyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.listaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.szczegolyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvSlowniki
            // 
            this.lvSlowniki.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvSlowniki.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.lvSlowniki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSlowniki.BackColor = System.Drawing.SystemColors.Control;
            this.lvSlowniki.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvSlowniki.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvSlowniki.ForeColor = System.Drawing.SystemColors.InfoText;
            this.lvSlowniki.FullRowSelect = true;            
            this.lvSlowniki.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSlowniki.HideSelection = false;
            this.lvSlowniki.LargeImageList = this.imageList1;
            this.lvSlowniki.Location = new System.Drawing.Point(26, 34);
            this.lvSlowniki.MultiSelect = false;
            this.lvSlowniki.Name = "lvSlowniki";
            this.lvSlowniki.ShowItemToolTips = true;
            this.lvSlowniki.Size = new System.Drawing.Size(503, 249);
            this.lvSlowniki.SmallImageList = this.imageList1;
            this.lvSlowniki.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSlowniki.TabIndex = 0;
            this.lvSlowniki.UseCompatibleStateImageBehavior = false;
            this.lvSlowniki.Click += new System.EventHandler(this.lvSlowniki_Click);
            this.lvSlowniki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSlowniki_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Nazwa";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Opis";
            this.columnHeader2.Width = 300;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "male_kartka_edycja.png");
            this.imageList1.Images.SetKeyName(1, "male_kasa.png");
            this.imageList1.Images.SetKeyName(2, "rabat.png");
            this.imageList1.Images.SetKeyName(3, "wykres.png");
            this.imageList1.Images.SetKeyName(4, "uniwersalne.png");
            this.imageList1.Images.SetKeyName(5, "cyferki.ico");
            this.imageList1.Images.SetKeyName(6, "menu2waluty01.gif");
            this.imageList1.Images.SetKeyName(7, "magaz.png");
            this.imageList1.Images.SetKeyName(8, "menu2waluty01.gif");
            this.imageList1.Images.SetKeyName(9, "kasa.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTypListy,
            this.toolStripDropDownButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(529, 31);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // tsTypListy
            // 
            this.tsTypListy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsTypListy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ikonyToolStripMenuItem1,
            this.listaToolStripMenuItem1,
            this.szczegolyToolStripMenuItem});
            this.tsTypListy.Image = ((System.Drawing.Image)(resources.GetObject("tsTypListy.Image")));
            this.tsTypListy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsTypListy.Name = "tsTypListy";
            this.tsTypListy.Size = new System.Drawing.Size(29, 28);
            this.tsTypListy.Text = "toolStripDropDownButton1";
            this.tsTypListy.ToolTipText = "Widoki";
            this.tsTypListy.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsTypListy_DropDownItemClicked);
            // 
            // ikonyToolStripMenuItem1
            // 
            this.ikonyToolStripMenuItem1.Checked = true;
            this.ikonyToolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ikonyToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ikonyToolStripMenuItem1.Image")));
            this.ikonyToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ikonyToolStripMenuItem1.Name = "ikonyToolStripMenuItem1";
            this.ikonyToolStripMenuItem1.Size = new System.Drawing.Size(133, 30);
            this.ikonyToolStripMenuItem1.Text = "Ikony";
            this.ikonyToolStripMenuItem1.Click += new System.EventHandler(this.ikonyToolStripMenuItem_Click);
            // 
            // listaToolStripMenuItem1
            // 
            this.listaToolStripMenuItem1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.listaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("listaToolStripMenuItem1.Image")));
            this.listaToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.listaToolStripMenuItem1.Name = "listaToolStripMenuItem1";
            this.listaToolStripMenuItem1.Size = new System.Drawing.Size(133, 30);
            this.listaToolStripMenuItem1.Text = "Lista";
            this.listaToolStripMenuItem1.Click += new System.EventHandler(this.listaToolStripMenuItem_Click);
            // 
            // szczegolyToolStripMenuItem
            // 
            this.szczegolyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("szczegolyToolStripMenuItem.Image")));
            this.szczegolyToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.szczegolyToolStripMenuItem.Name = "szczegolyToolStripMenuItem";
            this.szczegolyToolStripMenuItem.Size = new System.Drawing.Size(133, 30);
            this.szczegolyToolStripMenuItem.Text = "Szczegoly";
            this.szczegolyToolStripMenuItem.Click += new System.EventHandler(this.szczegolyToolStripMenuItem_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripDropDownButton1.AutoSize = false;
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.topToolStripMenuItem,
            this.leftToolStripMenuItem,
            this.rightToolStripMenuItem,
            this.bottomToolStripMenuItem});
            this.toolStripDropDownButton1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(32, 28);
            this.toolStripDropDownButton1.Text = "_";
            this.toolStripDropDownButton1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // topToolStripMenuItem
            // 
            this.topToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.topToolStripMenuItem.Name = "topToolStripMenuItem";
            this.topToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.topToolStripMenuItem.Text = "top";
            this.topToolStripMenuItem.Click += new System.EventHandler(this.topToolStripMenuItem_Click);
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.leftToolStripMenuItem.Text = "left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.rightToolStripMenuItem.Text = "right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // bottomToolStripMenuItem
            // 
            this.bottomToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bottomToolStripMenuItem.Name = "bottomToolStripMenuItem";
            this.bottomToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
            this.bottomToolStripMenuItem.Text = "bottom";
            this.bottomToolStripMenuItem.Click += new System.EventHandler(this.bottomToolStripMenuItem_Click);
            // 
            // FmSlowniki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(529, 314);
            this.Controls.Add(this.lvSlowniki);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FmSlowniki";
            this.Text = "Form1";
            this.Shown += new System.EventHandler(this.FmSlowniki_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmSlowniki_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
	      this.PerformLayout();
         
        }

        #endregion

        private System.Windows.Forms.ListView lvSlowniki;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStripDropDownButton tsTypListy;
        private System.Windows.Forms.ToolStripMenuItem listaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ikonyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem szczegolyToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem topToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bottomToolStripMenuItem;
    }
}
