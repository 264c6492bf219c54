namespace SelroTro.Slowniki
{
    partial class FmZerowanieArtLokalizacji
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOdznacz = new System.Windows.Forms.Button();
            this.btZaznaczWszystkie = new System.Windows.Forms.Button();
            this.rtbFilter = new System.Windows.Forms.RichTextBox();
            this.btOdswiez = new System.Windows.Forms.Button();
            this.btWykasujZeroweArtykuly = new System.Windows.Forms.Button();
            this.tvLokalizacje = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btOdznacz);
            this.panel1.Controls.Add(this.btZaznaczWszystkie);
            this.panel1.Controls.Add(this.rtbFilter);
            this.panel1.Controls.Add(this.btOdswiez);
            this.panel1.Controls.Add(this.btWykasujZeroweArtykuly);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(326, 67);
            this.panel1.TabIndex = 2;
            // 
            // btOdznacz
            // 
            this.btOdznacz.Location = new System.Drawing.Point(208, 38);
            this.btOdznacz.Name = "btOdznacz";
            this.btOdznacz.Size = new System.Drawing.Size(106, 23);
            this.btOdznacz.TabIndex = 4;
            this.btOdznacz.Text = "Odznacz wszystkie";
            this.btOdznacz.UseVisualStyleBackColor = true;
            this.btOdznacz.Click += new System.EventHandler(this.btOdznacz_Click);
            // 
            // btZaznaczWszystkie
            // 
            this.btZaznaczWszystkie.Location = new System.Drawing.Point(93, 37);
            this.btZaznaczWszystkie.Name = "btZaznaczWszystkie";
            this.btZaznaczWszystkie.Size = new System.Drawing.Size(109, 24);
            this.btZaznaczWszystkie.TabIndex = 3;
            this.btZaznaczWszystkie.Text = "Zaznacz Wszystkie";
            this.btZaznaczWszystkie.UseVisualStyleBackColor = true;
            this.btZaznaczWszystkie.Click += new System.EventHandler(this.btZaznaczWszystkie_Click);
            // 
            // rtbFilter
            // 
            this.rtbFilter.Location = new System.Drawing.Point(12, 37);
            this.rtbFilter.Name = "rtbFilter";
            this.rtbFilter.Size = new System.Drawing.Size(75, 24);
            this.rtbFilter.TabIndex = 2;
            this.rtbFilter.Text = "";
            this.rtbFilter.TextChanged += new System.EventHandler(this.rtbFilter_TextChanged);
            this.rtbFilter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbFilter_KeyPress);
            // 
            // btOdswiez
            // 
            this.btOdswiez.Location = new System.Drawing.Point(12, 7);
            this.btOdswiez.Name = "btOdswiez";
            this.btOdswiez.Size = new System.Drawing.Size(75, 23);
            this.btOdswiez.TabIndex = 1;
            this.btOdswiez.Text = "Odśwież";
            this.btOdswiez.UseVisualStyleBackColor = true;
            this.btOdswiez.Click += new System.EventHandler(this.btOdswiez_Click);
            // 
            // btWykasujZeroweArtykuly
            // 
            this.btWykasujZeroweArtykuly.Location = new System.Drawing.Point(93, 8);
            this.btWykasujZeroweArtykuly.Name = "btWykasujZeroweArtykuly";
            this.btWykasujZeroweArtykuly.Size = new System.Drawing.Size(140, 23);
            this.btWykasujZeroweArtykuly.TabIndex = 0;
            this.btWykasujZeroweArtykuly.Text = "Wykasuj Zerowe Artykuly";
            this.btWykasujZeroweArtykuly.UseVisualStyleBackColor = true;
            this.btWykasujZeroweArtykuly.Click += new System.EventHandler(this.btWykasujZeroweArtykuly_Click);
            // 
            // tvLokalizacje
            // 
            this.tvLokalizacje.AllowColumnReorder = true;
            this.tvLokalizacje.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvLokalizacje.CheckedListView = true;
            this.tvLokalizacje.DefaultItemHeight = 20;
            this.tvLokalizacje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLokalizacje.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvLokalizacje.FilterTextBox = null;
            this.tvLokalizacje.GridLineColor = System.Drawing.Color.Silver;
            this.tvLokalizacje.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvLokalizacje.InactiveColors = false;
            this.tvLokalizacje.KonfigurujKolumny = true;
            this.tvLokalizacje.Location = new System.Drawing.Point(0, 67);
            this.tvLokalizacje.Name = "tvLokalizacje";
            this.tvLokalizacje.RozmiarStrony = 50;
            this.tvLokalizacje.ScrollPoziomyKlawisz = true;
            this.tvLokalizacje.Size = new System.Drawing.Size(326, 383);
            this.tvLokalizacje.Stronicowanie = true;
            this.tvLokalizacje.TabIndex = 4;
            this.tvLokalizacje.ToolTipNaCalejKolumnie = false;
            this.tvLokalizacje.VScrollBarValue = 0;
            this.tvLokalizacje.ColumnClick += new SelroTro.Komponenty.TreeList.ContainerListViewEventHandler(this.tvLokalizacje_ColumnClick);
            // 
            // FmZerowanieArtLokalizacji
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(326, 450);
            this.Controls.Add(this.tvLokalizacje);
            this.Controls.Add(this.panel1);
            this.Name = "FmZerowanieArtLokalizacji";
            this.Text = "FmZerowanieArtLokalizacji";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btOdswiez;
        private System.Windows.Forms.Button btWykasujZeroweArtykuly;
        private System.Windows.Forms.RichTextBox rtbFilter;
        private SelroTro.Komponenty.TreeList.ContainerListView tvLokalizacje;
        private System.Windows.Forms.Button btOdznacz;
        private System.Windows.Forms.Button btZaznaczWszystkie;
    }
}
