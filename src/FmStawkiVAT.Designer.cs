namespace SelroTro.Slowniki
{
	partial class FmStawkiVAT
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmStawkiVAT));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btDodaj = new System.Windows.Forms.ToolStripButton();
			this.btEdytuj = new System.Windows.Forms.ToolStripButton();
			this.btZamknij = new System.Windows.Forms.Button();
			this.tvStawki = new SelroTro.Komponenty.TreeList.ContainerListView();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btDodaj,
			this.btEdytuj});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(552, 27);
			this.toolStrip1.TabIndex = 16;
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
			this.btEdytuj.Text = "toolStripButton2";
			this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
			// 
			// btZamknij
			// 
			this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btZamknij.Location = new System.Drawing.Point(465, 288);
			this.btZamknij.Name = "btZamknij";
			this.btZamknij.Size = new System.Drawing.Size(75, 23);
			this.btZamknij.TabIndex = 18;
			this.btZamknij.Text = "button1";
			this.btZamknij.UseVisualStyleBackColor = true;
			this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
			// 
			// tvStawki
			// 
			this.tvStawki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tvStawki.BackColorAlternating = System.Drawing.Color.AliceBlue;
			this.tvStawki.DefaultItemHeight = 20;
			this.tvStawki.FilterTextBox = null;
			this.tvStawki.GridLineColor = System.Drawing.Color.Silver;
			this.tvStawki.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
			this.tvStawki.InactiveColors = false;
			this.tvStawki.Location = new System.Drawing.Point(12, 41);
			this.tvStawki.Name = "tvStawki";
			this.tvStawki.RozmiarStrony = 50;
			this.tvStawki.Size = new System.Drawing.Size(528, 241);
			this.tvStawki.TabIndex = 17;
			this.tvStawki.VScrollBarValue = 0;
			this.tvStawki.SelectedItemsChanged += new System.EventHandler(this.tvStawki_SelectedItemsChanged);
			this.tvStawki.DoubleClick += new System.EventHandler(this.tvStawki_DoubleClick);
			this.tvStawki.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvStawki_KeyDown);
			// 
			// FmStawkiVAT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(552, 323);
			this.Controls.Add(this.btZamknij);
			this.Controls.Add(this.tvStawki);
			this.Controls.Add(this.toolStrip1);
			this.Name = "FmStawkiVAT";
			this.Text = "FmStawkiVAT";
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btDodaj;
		private System.Windows.Forms.ToolStripButton btEdytuj;
		private SelroTro.Komponenty.TreeList.ContainerListView tvStawki;
		private System.Windows.Forms.Button btZamknij;
	}
}
