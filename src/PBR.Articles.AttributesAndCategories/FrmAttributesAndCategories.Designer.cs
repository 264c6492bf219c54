namespace PBR.Articles.AttributesAndCategories.GUI.Forms
{
    partial class FrmAttributesAndCategories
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

        #region Kod generowany przez Projektanta formularzy systemu Windows

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.gbKategorie = new System.Windows.Forms.GroupBox();
            this.lbKategorie = new System.Windows.Forms.ListBox();
            this.gbAtrybuty = new System.Windows.Forms.GroupBox();
            this.clbAtrybuty = new System.Windows.Forms.CheckedListBox();
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            this.gbKategorie.SuspendLayout();
            this.gbAtrybuty.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(600, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodaj
            // 
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Text = "Dodaj kategorię";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Text = "Zmień nazwę";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btUsun.Name = "btUsun";
            this.btUsun.Text = "Usuń kategorię";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // gbKategorie
            // 
            this.gbKategorie.Controls.Add(this.lbKategorie);
            this.gbKategorie.Location = new System.Drawing.Point(12, 31);
            this.gbKategorie.Name = "gbKategorie";
            this.gbKategorie.Size = new System.Drawing.Size(280, 425);
            this.gbKategorie.TabIndex = 1;
            this.gbKategorie.TabStop = false;
            this.gbKategorie.Text = "Kategorie";
            // 
            // lbKategorie
            // 
            this.lbKategorie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKategorie.FormattingEnabled = true;
            this.lbKategorie.IntegralHeight = false;
            this.lbKategorie.Name = "lbKategorie";
            this.lbKategorie.TabIndex = 0;
            this.lbKategorie.SelectedIndexChanged += new System.EventHandler(this.lbKategorie_SelectedIndexChanged);
            // 
            // gbAtrybuty
            // 
            this.gbAtrybuty.Controls.Add(this.clbAtrybuty);
            this.gbAtrybuty.Location = new System.Drawing.Point(308, 31);
            this.gbAtrybuty.Name = "gbAtrybuty";
            this.gbAtrybuty.Size = new System.Drawing.Size(280, 425);
            this.gbAtrybuty.TabIndex = 2;
            this.gbAtrybuty.TabStop = false;
            this.gbAtrybuty.Text = "Atrybuty kategorii";
            // 
            // clbAtrybuty
            // 
            this.clbAtrybuty.CheckOnClick = true;
            this.clbAtrybuty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbAtrybuty.FormattingEnabled = true;
            this.clbAtrybuty.IntegralHeight = false;
            this.clbAtrybuty.Name = "clbAtrybuty";
            this.clbAtrybuty.TabIndex = 0;
            this.clbAtrybuty.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clbAtrybuty_ItemCheck);
            // 
            // btZamknij
            // 
            this.btZamknij.Location = new System.Drawing.Point(513, 465);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 3;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // FrmAttributesAndCategories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.gbAtrybuty);
            this.Controls.Add(this.gbKategorie);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmAttributesAndCategories";
            this.ShowIcon = false;
            this.Text = "Atrybuty i Kategorie";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbKategorie.ResumeLayout(false);
            this.gbAtrybuty.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private System.Windows.Forms.GroupBox gbKategorie;
        private System.Windows.Forms.ListBox lbKategorie;
        private System.Windows.Forms.GroupBox gbAtrybuty;
        private System.Windows.Forms.CheckedListBox clbAtrybuty;
        private System.Windows.Forms.Button btZamknij;
    }
}
