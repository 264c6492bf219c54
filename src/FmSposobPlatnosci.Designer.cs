namespace SelroTro.Slowniki
{
	partial class FmSposobPlatnosci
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmSposobPlatnosci));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btDodaj = new System.Windows.Forms.ToolStripButton();
			this.btEdytuj = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btGotowka = new System.Windows.Forms.ToolStripButton();
			this.btPolcard = new System.Windows.Forms.ToolStripButton();
			this.btZamknij = new System.Windows.Forms.Button();
			this.tvPlatnosc = new SelroTro.Komponenty.TreeList.ContainerListView();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btDodaj,
			this.btEdytuj,
			this.toolStripSeparator1,
			this.btGotowka,
			this.btPolcard});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(985, 33);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btDodaj
			// 
			this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
			this.btDodaj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btDodaj.Name = "btDodaj";
			this.btDodaj.Size = new System.Drawing.Size(23, 30);
			this.btDodaj.Text = "toolStripButton1";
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
			this.btEdytuj.Text = "toolStripButton1";
			this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// btGotowka
			// 
			this.btGotowka.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btGotowka.Image = ((System.Drawing.Image)(resources.GetObject("btGotowka.Image")));
			this.btGotowka.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btGotowka.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btGotowka.Name = "btGotowka";
			this.btGotowka.Size = new System.Drawing.Size(30, 30);
			this.btGotowka.Text = "toolStripButton1";
			this.btGotowka.Click += new System.EventHandler(this.btGotowka_Click);
			// 
			// btPolcard
			// 
			this.btPolcard.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btPolcard.Image = ((System.Drawing.Image)(resources.GetObject("btPolcard.Image")));
			this.btPolcard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btPolcard.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btPolcard.Name = "btPolcard";
			this.btPolcard.Size = new System.Drawing.Size(30, 30);
			this.btPolcard.Text = "toolStripButton1";
			this.btPolcard.Click += new System.EventHandler(this.btPolcard_Click);
			// 
			// btZamknij
			// 
			this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btZamknij.Location = new System.Drawing.Point(898, 493);
			this.btZamknij.Name = "btZamknij";
			this.btZamknij.Size = new System.Drawing.Size(75, 23);
			this.btZamknij.TabIndex = 2;
			this.btZamknij.Text = "zamknij";
			this.btZamknij.UseVisualStyleBackColor = true;
			this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
			// 
			// tvPlatnosc
			// 
			this.tvPlatnosc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tvPlatnosc.BackColorAlternating = System.Drawing.Color.AliceBlue;
			this.tvPlatnosc.DefaultItemHeight = 20;
			this.tvPlatnosc.FilterTextBox = null;
			this.tvPlatnosc.GridLineColor = System.Drawing.Color.Silver;
			this.tvPlatnosc.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
			this.tvPlatnosc.InactiveColors = false;
			this.tvPlatnosc.Location = new System.Drawing.Point(12, 30);
			this.tvPlatnosc.Name = "tvPlatnosc";
			this.tvPlatnosc.RozmiarStrony = 50;
			this.tvPlatnosc.Size = new System.Drawing.Size(961, 457);
			this.tvPlatnosc.TabIndex = 1;
			this.tvPlatnosc.ToolTipNaCalejKolumnie = false;
			this.tvPlatnosc.VScrollBarValue = 0;
			this.tvPlatnosc.DoubleClick += new System.EventHandler(this.tvPlatnosc_DoubleClick);
			// 
			// FmSposobPlatnosci
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(985, 528);
			this.Controls.Add(this.btZamknij);
			this.Controls.Add(this.tvPlatnosc);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FmSposobPlatnosci";
			this.Text = "FmSposobPlatnosci";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btDodaj;
		private System.Windows.Forms.ToolStripButton btEdytuj;
		private SelroTro.Komponenty.TreeList.ContainerListView tvPlatnosc;
		private System.Windows.Forms.Button btZamknij;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btGotowka;
		private System.Windows.Forms.ToolStripButton btPolcard;
	}
}
