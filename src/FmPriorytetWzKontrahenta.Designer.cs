namespace SelroTro.Slowniki
{
    partial class FmPriorytetWzKontrahenta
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btEdytujPriorytet = new System.Windows.Forms.Button();
            this.btUsunPriorytet = new System.Windows.Forms.Button();
            this.btNowyPriorytet = new System.Windows.Forms.Button();
            this.btDol = new System.Windows.Forms.Button();
            this.btGora = new System.Windows.Forms.Button();
            this.lbOpisPriorytetu = new System.Windows.Forms.Label();
            this.edOpisPriorytety = new System.Windows.Forms.TextBox();
            this.lbNazwaPriorytetu = new System.Windows.Forms.Label();
            this.edNazwaPriorytet = new System.Windows.Forms.TextBox();
            this.kLinia2 = new SelroTro.Komponenty.kLinia();
            this.clvPriorytety = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.lvcNazwa = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.lvcOpis = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.lvcKolejnosc = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.btZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(433, 310);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(77, 23);
            this.btAnuluj.TabIndex = 46;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(352, 310);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(77, 23);
            this.btZapisz.TabIndex = 45;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btEdytujPriorytet
            // 
            this.btEdytujPriorytet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btEdytujPriorytet.Location = new System.Drawing.Point(93, 207);
            this.btEdytujPriorytet.Name = "btEdytujPriorytet";
            this.btEdytujPriorytet.Size = new System.Drawing.Size(75, 23);
            this.btEdytujPriorytet.TabIndex = 44;
            this.btEdytujPriorytet.Text = "Edytuj";
            this.btEdytujPriorytet.UseVisualStyleBackColor = true;
            this.btEdytujPriorytet.Click += new System.EventHandler(this.btEdytujPriorytet_Click);
            // 
            // btUsunPriorytet
            // 
            this.btUsunPriorytet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btUsunPriorytet.Location = new System.Drawing.Point(174, 207);
            this.btUsunPriorytet.Name = "btUsunPriorytet";
            this.btUsunPriorytet.Size = new System.Drawing.Size(75, 23);
            this.btUsunPriorytet.TabIndex = 43;
            this.btUsunPriorytet.Text = "Usuń";
            this.btUsunPriorytet.UseVisualStyleBackColor = true;
            this.btUsunPriorytet.Click += new System.EventHandler(this.btUsunPriorytet_Click);
            // 
            // btNowyPriorytet
            // 
            this.btNowyPriorytet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNowyPriorytet.Location = new System.Drawing.Point(12, 207);
            this.btNowyPriorytet.Name = "btNowyPriorytet";
            this.btNowyPriorytet.Size = new System.Drawing.Size(75, 23);
            this.btNowyPriorytet.TabIndex = 42;
            this.btNowyPriorytet.Text = "Nowy";
            this.btNowyPriorytet.UseVisualStyleBackColor = true;
            this.btNowyPriorytet.Click += new System.EventHandler(this.btNowyPriorytet_Click);
            // 
            // btDol
            // 
            this.btDol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDol.BackColor = System.Drawing.Color.Transparent;
            this.btDol.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btDol.Location = new System.Drawing.Point(515, 91);
            this.btDol.Name = "btDol";
            this.btDol.Size = new System.Drawing.Size(27, 35);
            this.btDol.TabIndex = 40;
            this.btDol.Text = "▼";
            this.btDol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDol.UseVisualStyleBackColor = false;
            this.btDol.Click += new System.EventHandler(this.btDol_Click);
            // 
            // btGora
            // 
            this.btGora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGora.BackColor = System.Drawing.Color.Transparent;
            this.btGora.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btGora.Location = new System.Drawing.Point(515, 50);
            this.btGora.Name = "btGora";
            this.btGora.Size = new System.Drawing.Size(27, 35);
            this.btGora.TabIndex = 39;
            this.btGora.Text = "▲";
            this.btGora.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btGora.UseVisualStyleBackColor = false;
            this.btGora.Click += new System.EventHandler(this.btGora_Click);
            // 
            // lbOpisPriorytetu
            // 
            this.lbOpisPriorytetu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbOpisPriorytetu.AutoSize = true;
            this.lbOpisPriorytetu.Location = new System.Drawing.Point(23, 281);
            this.lbOpisPriorytetu.Name = "lbOpisPriorytetu";
            this.lbOpisPriorytetu.Size = new System.Drawing.Size(28, 13);
            this.lbOpisPriorytetu.TabIndex = 38;
            this.lbOpisPriorytetu.Text = "Opis";
            // 
            // edOpisPriorytety
            // 
            this.edOpisPriorytety.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edOpisPriorytety.Location = new System.Drawing.Point(69, 272);
            this.edOpisPriorytety.Multiline = true;
            this.edOpisPriorytety.Name = "edOpisPriorytety";
            this.edOpisPriorytety.Size = new System.Drawing.Size(441, 35);
            this.edOpisPriorytety.TabIndex = 37;
            // 
            // lbNazwaPriorytetu
            // 
            this.lbNazwaPriorytetu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbNazwaPriorytetu.AutoSize = true;
            this.lbNazwaPriorytetu.Location = new System.Drawing.Point(23, 249);
            this.lbNazwaPriorytetu.Name = "lbNazwaPriorytetu";
            this.lbNazwaPriorytetu.Size = new System.Drawing.Size(40, 13);
            this.lbNazwaPriorytetu.TabIndex = 36;
            this.lbNazwaPriorytetu.Text = "Nazwa";
            // 
            // edNazwaPriorytet
            // 
            this.edNazwaPriorytet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.edNazwaPriorytet.Location = new System.Drawing.Point(69, 246);
            this.edNazwaPriorytet.Name = "edNazwaPriorytet";
            this.edNazwaPriorytet.Size = new System.Drawing.Size(441, 20);
            this.edNazwaPriorytet.TabIndex = 35;
            // 
            // kLinia2
            // 
            this.kLinia2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kLinia2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia2.Location = new System.Drawing.Point(12, 238);
            this.kLinia2.Name = "kLinia2";
            this.kLinia2.Size = new System.Drawing.Size(509, 1);
            this.kLinia2.TabIndex = 41;
            this.kLinia2.TabStop = false;
            this.kLinia2.Text = "kLinia2";
            // 
            // clvPriorytety
            // 
            this.clvPriorytety.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.clvPriorytety.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvPriorytety.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.lvcNazwa,
            this.lvcOpis,
            this.lvcKolejnosc});
            this.clvPriorytety.DefaultItemHeight = 20;
            this.clvPriorytety.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvPriorytety.FilterTextBox = null;
            this.clvPriorytety.GridLineColor = System.Drawing.Color.Silver;
            this.clvPriorytety.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvPriorytety.InactiveColors = false;
            this.clvPriorytety.Location = new System.Drawing.Point(12, 12);
            this.clvPriorytety.Name = "clvPriorytety";
            this.clvPriorytety.RozmiarStrony = 50;
            this.clvPriorytety.Size = new System.Drawing.Size(500, 189);
            this.clvPriorytety.TabIndex = 34;
            this.clvPriorytety.ToolTipNaCalejKolumnie = false;
            this.clvPriorytety.VScrollBarValue = 0;
            this.clvPriorytety.SelectedItemsChanged += new System.EventHandler(this.clvPriorytety_SelectedItemsChanged);
            // 
            // lvcNazwa
            // 
            this.lvcNazwa.CustomSortTag = null;
            this.lvcNazwa.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvcNazwa.OmitDefaultSortColumnClick = false;
            this.lvcNazwa.OmitFixedSortColumn = false;
            this.lvcNazwa.Tag = null;
            this.lvcNazwa.Text = "Nazwa";
            this.lvcNazwa.Width = 150;
            // 
            // lvcOpis
            // 
            this.lvcOpis.CustomSortTag = null;
            this.lvcOpis.DisplayIndex = 1;
            this.lvcOpis.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvcOpis.OmitDefaultSortColumnClick = false;
            this.lvcOpis.OmitFixedSortColumn = false;
            this.lvcOpis.Tag = null;
            this.lvcOpis.Text = "Opis";
            this.lvcOpis.Width = 330;
            // 
            // lvcKolejnosc
            // 
            this.lvcKolejnosc.CustomSortTag = null;
            this.lvcKolejnosc.DisplayIndex = 2;
            this.lvcKolejnosc.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvcKolejnosc.OmitDefaultSortColumnClick = false;
            this.lvcKolejnosc.OmitFixedSortColumn = false;
            this.lvcKolejnosc.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Integer;
            this.lvcKolejnosc.Tag = null;
            this.lvcKolejnosc.Text = "Kolejnosc";
            this.lvcKolejnosc.Visible = false;
            // 
            // kLinia1
            // 
            this.kLinia1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(12, 339);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(509, 1);
            this.kLinia1.TabIndex = 48;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(433, 348);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(77, 23);
            this.btZamknij.TabIndex = 49;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // FmPriorytetWzKontrahenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 379);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.kLinia1);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btEdytujPriorytet);
            this.Controls.Add(this.btUsunPriorytet);
            this.Controls.Add(this.btNowyPriorytet);
            this.Controls.Add(this.btDol);
            this.Controls.Add(this.btGora);
            this.Controls.Add(this.lbOpisPriorytetu);
            this.Controls.Add(this.edOpisPriorytety);
            this.Controls.Add(this.lbNazwaPriorytetu);
            this.Controls.Add(this.edNazwaPriorytet);
            this.Controls.Add(this.kLinia2);
            this.Controls.Add(this.clvPriorytety);
            this.Name = "FmPriorytetWzKontrahenta";
            this.Text = "Priorytety Wz dla kontrahentów";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btEdytujPriorytet;
        private System.Windows.Forms.Button btUsunPriorytet;
        private System.Windows.Forms.Button btNowyPriorytet;
        private System.Windows.Forms.Button btDol;
        private System.Windows.Forms.Button btGora;
        private System.Windows.Forms.Label lbOpisPriorytetu;
        private System.Windows.Forms.TextBox edOpisPriorytety;
        private System.Windows.Forms.Label lbNazwaPriorytetu;
        private System.Windows.Forms.TextBox edNazwaPriorytet;
        private SelroTro.Komponenty.kLinia kLinia2;
        private SelroTro.Komponenty.TreeList.ContainerListView clvPriorytety;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcNazwa;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcOpis;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader lvcKolejnosc;
        private SelroTro.Komponenty.kLinia kLinia1;
        private System.Windows.Forms.Button btZamknij;
    }
}
