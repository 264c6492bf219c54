namespace SelroTro.Slowniki
{
    partial class FmSzablonyTrasIDostaw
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
            this.btZamknij = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.clvSzablony = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.gbSzablon = new System.Windows.Forms.GroupBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbTrasa = new System.Windows.Forms.Label();
            this.cbTrasa = new System.Windows.Forms.ComboBox();
            this.lbDostawa = new System.Windows.Forms.Label();
            this.cbDostawa = new System.Windows.Forms.ComboBox();
            this.gbDzien = new System.Windows.Forms.GroupBox();
            this.cbPoniedzialek = new System.Windows.Forms.CheckBox();
            this.cbWtorek = new System.Windows.Forms.CheckBox();
            this.cbSroda = new System.Windows.Forms.CheckBox();
            this.cbCzwartek = new System.Windows.Forms.CheckBox();
            this.cbPiatek = new System.Windows.Forms.CheckBox();
            this.cbSobota = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.gbSzablon.SuspendLayout();
            this.gbDzien.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(477, 437);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 4;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun});
            this.toolStrip1.Location = new System.Drawing.Point(8, 7);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(160, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodaj
            // 
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Text = "dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Text = "edytuj";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btUsun.Name = "btUsun";
            this.btUsun.Text = "usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(8, 37);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(188, 20);
            this.filterTextBox1.TabIndex = 1;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // clvSzablony
            // 
            this.clvSzablony.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvSzablony.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvSzablony.DefaultItemHeight = 20;
            this.clvSzablony.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvSzablony.FilterTextBox = this.filterTextBox1;
            this.clvSzablony.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvSzablony.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvSzablony.InactiveColors = false;
            this.clvSzablony.Location = new System.Drawing.Point(8, 63);
            this.clvSzablony.Name = "clvSzablony";
            this.clvSzablony.RozmiarStrony = 50;
            this.clvSzablony.Size = new System.Drawing.Size(544, 210);
            this.clvSzablony.TabIndex = 2;
            this.clvSzablony.ToolTipNaCalejKolumnie = false;
            this.clvSzablony.VScrollBarValue = 0;
            this.clvSzablony.SelectedItemsChanged += new System.EventHandler(this.clvSzablony_SelectedItemsChanged);
            // 
            // gbSzablon
            // 
            this.gbSzablon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSzablon.Controls.Add(this.lbNazwa);
            this.gbSzablon.Controls.Add(this.edNazwa);
            this.gbSzablon.Controls.Add(this.lbTrasa);
            this.gbSzablon.Controls.Add(this.cbTrasa);
            this.gbSzablon.Controls.Add(this.lbDostawa);
            this.gbSzablon.Controls.Add(this.cbDostawa);
            this.gbSzablon.Controls.Add(this.gbDzien);
            this.gbSzablon.Location = new System.Drawing.Point(8, 281);
            this.gbSzablon.Name = "gbSzablon";
            this.gbSzablon.Size = new System.Drawing.Size(544, 148);
            this.gbSzablon.TabIndex = 3;
            this.gbSzablon.TabStop = false;
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(12, 27);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(38, 13);
            this.lbNazwa.Text = "nazwa";
            // 
            // edNazwa
            // 
            this.edNazwa.MaxLength = 50;
            this.edNazwa.Location = new System.Drawing.Point(70, 24);
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(170, 21);
            // 
            // lbTrasa
            // 
            this.lbTrasa.AutoSize = true;
            this.lbTrasa.Location = new System.Drawing.Point(12, 65);
            this.lbTrasa.Name = "lbTrasa";
            this.lbTrasa.Size = new System.Drawing.Size(38, 13);
            this.lbTrasa.Text = "trasa";
            // 
            // cbTrasa
            // 
            this.cbTrasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrasa.Location = new System.Drawing.Point(70, 62);
            this.cbTrasa.Name = "cbTrasa";
            this.cbTrasa.Size = new System.Drawing.Size(170, 21);
            // 
            // lbDostawa
            // 
            this.lbDostawa.AutoSize = true;
            this.lbDostawa.Location = new System.Drawing.Point(12, 103);
            this.lbDostawa.Name = "lbDostawa";
            this.lbDostawa.Size = new System.Drawing.Size(38, 13);
            this.lbDostawa.Text = "dostawa";
            // 
            // cbDostawa
            // 
            this.cbDostawa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDostawa.Location = new System.Drawing.Point(70, 100);
            this.cbDostawa.Name = "cbDostawa";
            this.cbDostawa.Size = new System.Drawing.Size(170, 21);
            // 
            // gbDzien
            // 
            this.gbDzien.Controls.Add(this.cbPoniedzialek);
            this.gbDzien.Controls.Add(this.cbWtorek);
            this.gbDzien.Controls.Add(this.cbSroda);
            this.gbDzien.Controls.Add(this.cbCzwartek);
            this.gbDzien.Controls.Add(this.cbPiatek);
            this.gbDzien.Controls.Add(this.cbSobota);
            this.gbDzien.Location = new System.Drawing.Point(260, 19);
            this.gbDzien.Name = "gbDzien";
            this.gbDzien.Size = new System.Drawing.Size(270, 100);
            this.gbDzien.TabStop = false;
            this.gbDzien.Text = "dzień";
            // 
            // cbPoniedzialek
            // 
            this.cbPoniedzialek.AutoSize = true;
            this.cbPoniedzialek.Location = new System.Drawing.Point(23, 24);
            this.cbPoniedzialek.Name = "cbPoniedzialek";
            this.cbPoniedzialek.Tag = "1";
            this.cbPoniedzialek.Text = "poniedziałek";
            this.cbPoniedzialek.UseVisualStyleBackColor = true;
            // 
            // cbWtorek
            // 
            this.cbWtorek.AutoSize = true;
            this.cbWtorek.Location = new System.Drawing.Point(23, 47);
            this.cbWtorek.Name = "cbWtorek";
            this.cbWtorek.Tag = "2";
            this.cbWtorek.Text = "wtorek";
            this.cbWtorek.UseVisualStyleBackColor = true;
            // 
            // cbSroda
            // 
            this.cbSroda.AutoSize = true;
            this.cbSroda.Location = new System.Drawing.Point(23, 70);
            this.cbSroda.Name = "cbSroda";
            this.cbSroda.Tag = "4";
            this.cbSroda.Text = "środa";
            this.cbSroda.UseVisualStyleBackColor = true;
            // 
            // cbCzwartek
            // 
            this.cbCzwartek.AutoSize = true;
            this.cbCzwartek.Location = new System.Drawing.Point(155, 24);
            this.cbCzwartek.Name = "cbCzwartek";
            this.cbCzwartek.Tag = "8";
            this.cbCzwartek.Text = "czwartek";
            this.cbCzwartek.UseVisualStyleBackColor = true;
            // 
            // cbPiatek
            // 
            this.cbPiatek.AutoSize = true;
            this.cbPiatek.Location = new System.Drawing.Point(155, 47);
            this.cbPiatek.Name = "cbPiatek";
            this.cbPiatek.Tag = "16";
            this.cbPiatek.Text = "piątek";
            this.cbPiatek.UseVisualStyleBackColor = true;
            // 
            // cbSobota
            // 
            this.cbSobota.AutoSize = true;
            this.cbSobota.Location = new System.Drawing.Point(155, 70);
            this.cbSobota.Name = "cbSobota";
            this.cbSobota.Tag = "32";
            this.cbSobota.Text = "sobota";
            this.cbSobota.UseVisualStyleBackColor = true;
            // 
            // FmSzablonyTrasIDostaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(560, 470);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.filterTextBox1);
            this.Controls.Add(this.clvSzablony);
            this.Controls.Add(this.gbSzablon);
            this.Controls.Add(this.btZamknij);
            this.MinimizeBox = false;
            this.Name = "FmSzablonyTrasIDostaw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmSzablonyTrasIDostaw";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbDzien.ResumeLayout(false);
            this.gbDzien.PerformLayout();
            this.gbSzablon.ResumeLayout(false);
            this.gbSzablon.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private SelroTro.Komponenty.TreeList.ContainerListView clvSzablony;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private System.Windows.Forms.GroupBox gbSzablon;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbTrasa;
        private System.Windows.Forms.ComboBox cbTrasa;
        private System.Windows.Forms.Label lbDostawa;
        private System.Windows.Forms.ComboBox cbDostawa;
        private System.Windows.Forms.GroupBox gbDzien;
        private System.Windows.Forms.CheckBox cbPoniedzialek;
        private System.Windows.Forms.CheckBox cbWtorek;
        private System.Windows.Forms.CheckBox cbSroda;
        private System.Windows.Forms.CheckBox cbCzwartek;
        private System.Windows.Forms.CheckBox cbPiatek;
        private System.Windows.Forms.CheckBox cbSobota;
    }
}
