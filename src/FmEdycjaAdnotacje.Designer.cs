namespace SelroTro.Slowniki
{
  partial class FmEdycjaAdnotacje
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
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.chbTaxFree = new System.Windows.Forms.CheckBox();
      this.chbPrzypomnienieOZadluzeniu = new System.Windows.Forms.CheckBox();
      this.chbPrzedprocesoweWezwanie = new System.Windows.Forms.CheckBox();
      this.edKontrahent = new System.Windows.Forms.TextBox();
      this.cbKontrahent = new System.Windows.Forms.CheckBox();
      this.cbDlaWaluty = new System.Windows.Forms.CheckBox();
      this.chbFVp = new System.Windows.Forms.CheckBox();
      this.chbFV = new System.Windows.Forms.CheckBox();
      this.edTekst = new System.Windows.Forms.TextBox();
      this.lbUwagiFaktor = new System.Windows.Forms.Label();
      this.chbWZ = new System.Windows.Forms.CheckBox();
      this.cbWaluta = new System.Windows.Forms.ComboBox();
      this.chbFVex = new System.Windows.Forms.CheckBox();
      this.chbAktywna = new System.Windows.Forms.CheckBox();
      this.edNazwa = new System.Windows.Forms.TextBox();
      this.lbNazwaFaktora = new System.Windows.Forms.Label();
      this.panelSplitPayment = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.tbSplitPayment = new System.Windows.Forms.TextBox();
      this.cbSplitPaymentCurrency = new System.Windows.Forms.CheckBox();
      this.cbSplitPaymentPLN = new System.Windows.Forms.CheckBox();
      this.btAnuluj = new System.Windows.Forms.Button();
      this.btZapisz = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.panelSplitPayment.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.chbTaxFree);
      this.groupBox1.Controls.Add(this.chbPrzypomnienieOZadluzeniu);
      this.groupBox1.Controls.Add(this.chbPrzedprocesoweWezwanie);
      this.groupBox1.Controls.Add(this.edKontrahent);
      this.groupBox1.Controls.Add(this.cbKontrahent);
      this.groupBox1.Controls.Add(this.cbDlaWaluty);
      this.groupBox1.Controls.Add(this.chbFVp);
      this.groupBox1.Controls.Add(this.chbFV);
      this.groupBox1.Controls.Add(this.edTekst);
      this.groupBox1.Controls.Add(this.lbUwagiFaktor);
      this.groupBox1.Controls.Add(this.chbWZ);
      this.groupBox1.Controls.Add(this.cbWaluta);
      this.groupBox1.Controls.Add(this.chbFVex);
      this.groupBox1.Controls.Add(this.chbAktywna);
      this.groupBox1.Controls.Add(this.edNazwa);
      this.groupBox1.Controls.Add(this.lbNazwaFaktora);
      this.groupBox1.Controls.Add(this.panelSplitPayment);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(508, 475);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      // 
      // chbTaxFree
      // 
      this.chbTaxFree.AutoSize = true;
      this.chbTaxFree.Location = new System.Drawing.Point(78, 248);
      this.chbTaxFree.Name = "chbTaxFree";
      this.chbTaxFree.Size = new System.Drawing.Size(252, 17);
      this.chbTaxFree.TabIndex = 14;
      this.chbTaxFree.Text = "Tekst domyślnie dołączony to wydruku TaxFree";
      this.chbTaxFree.UseVisualStyleBackColor = true;
      // 
      // chbPrzypomnienieOZadluzeniu
      // 
      this.chbPrzypomnienieOZadluzeniu.AutoSize = true;
      this.chbPrzypomnienieOZadluzeniu.Location = new System.Drawing.Point(78, 225);
      this.chbPrzypomnienieOZadluzeniu.Name = "chbPrzypomnienieOZadluzeniu";
      this.chbPrzypomnienieOZadluzeniu.Size = new System.Drawing.Size(304, 17);
      this.chbPrzypomnienieOZadluzeniu.TabIndex = 13;
      this.chbPrzypomnienieOZadluzeniu.Text = "Tekst domyslnie dołączony do przypomnieniu o zadłużeniu";
      this.chbPrzypomnienieOZadluzeniu.UseVisualStyleBackColor = true;
      // 
      // chbPrzedprocesoweWezwanie
      // 
      this.chbPrzedprocesoweWezwanie.AutoSize = true;
      this.chbPrzedprocesoweWezwanie.Location = new System.Drawing.Point(78, 202);
      this.chbPrzedprocesoweWezwanie.Name = "chbPrzedprocesoweWezwanie";
      this.chbPrzedprocesoweWezwanie.Size = new System.Drawing.Size(366, 17);
      this.chbPrzedprocesoweWezwanie.TabIndex = 12;
      this.chbPrzedprocesoweWezwanie.Text = "Tekst domyslnie dołączony do przedprocesowego wezwania do zapłaty";
      this.chbPrzedprocesoweWezwanie.UseVisualStyleBackColor = true;
      // 
      // edKontrahent
      // 
      this.edKontrahent.Location = new System.Drawing.Point(238, 269);
      this.edKontrahent.Name = "edKontrahent";
      this.edKontrahent.ReadOnly = true;
      this.edKontrahent.Size = new System.Drawing.Size(156, 20);
      this.edKontrahent.TabIndex = 11;
      // 
      // cbKontrahent
      // 
      this.cbKontrahent.AutoSize = true;
      this.cbKontrahent.Location = new System.Drawing.Point(78, 271);
      this.cbKontrahent.Name = "cbKontrahent";
      this.cbKontrahent.Size = new System.Drawing.Size(130, 17);
      this.cbKontrahent.TabIndex = 10;
      this.cbKontrahent.Text = "Tekst dla kontrahenta";
      this.cbKontrahent.UseVisualStyleBackColor = true;
      // 
      // cbDlaWaluty
      // 
      this.cbDlaWaluty.AutoSize = true;
      this.cbDlaWaluty.Location = new System.Drawing.Point(78, 53);
      this.cbDlaWaluty.Name = "cbDlaWaluty";
      this.cbDlaWaluty.Size = new System.Drawing.Size(102, 17);
      this.cbDlaWaluty.TabIndex = 1;
      this.cbDlaWaluty.Text = "Tylko dla waluty";
      this.cbDlaWaluty.UseVisualStyleBackColor = true;
      // 
      // chbFVp
      // 
      this.chbFVp.AutoSize = true;
      this.chbFVp.Location = new System.Drawing.Point(78, 179);
      this.chbFVp.Name = "chbFVp";
      this.chbFVp.Size = new System.Drawing.Size(280, 17);
      this.chbFVp.TabIndex = 7;
      this.chbFVp.Text = "Tekst domyslnie dołączony do nowej faktury proforma";
      this.chbFVp.UseVisualStyleBackColor = true;
      // 
      // chbFV
      // 
      this.chbFV.AutoSize = true;
      this.chbFV.Location = new System.Drawing.Point(78, 110);
      this.chbFV.Name = "chbFV";
      this.chbFV.Size = new System.Drawing.Size(236, 17);
      this.chbFV.TabIndex = 4;
      this.chbFV.Text = "Tekst domyslnie dołączony do nowej faktury";
      this.chbFV.UseVisualStyleBackColor = true;
      // 
      // edTekst
      // 
      this.edTekst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.edTekst.Location = new System.Drawing.Point(78, 356);
      this.edTekst.MaxLength = 5000;
      this.edTekst.Multiline = true;
      this.edTekst.Name = "edTekst";
      this.edTekst.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.edTekst.Size = new System.Drawing.Size(401, 101);
      this.edTekst.TabIndex = 8;
      this.edTekst.Enter += new System.EventHandler(this.edTekst_Enter);
      this.edTekst.Leave += new System.EventHandler(this.edTekst_Leave);
      // 
      // lbUwagiFaktor
      // 
      this.lbUwagiFaktor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lbUwagiFaktor.AutoSize = true;
      this.lbUwagiFaktor.Location = new System.Drawing.Point(19, 382);
      this.lbUwagiFaktor.Name = "lbUwagiFaktor";
      this.lbUwagiFaktor.Size = new System.Drawing.Size(28, 13);
      this.lbUwagiFaktor.TabIndex = 1;
      this.lbUwagiFaktor.Text = "Text";
      // 
      // chbWZ
      // 
      this.chbWZ.AutoSize = true;
      this.chbWZ.Location = new System.Drawing.Point(78, 133);
      this.chbWZ.Name = "chbWZ";
      this.chbWZ.Size = new System.Drawing.Size(288, 17);
      this.chbWZ.TabIndex = 5;
      this.chbWZ.Text = "Tekst domyslnie dołączony do nowego dokumentu WZ";
      this.chbWZ.UseVisualStyleBackColor = true;
      // 
      // cbWaluta
      // 
      this.cbWaluta.FormattingEnabled = true;
      this.cbWaluta.Location = new System.Drawing.Point(182, 51);
      this.cbWaluta.Name = "cbWaluta";
      this.cbWaluta.Size = new System.Drawing.Size(101, 21);
      this.cbWaluta.TabIndex = 2;
      // 
      // chbFVex
      // 
      this.chbFVex.AutoSize = true;
      this.chbFVex.Location = new System.Drawing.Point(78, 156);
      this.chbFVex.Name = "chbFVex";
      this.chbFVex.Size = new System.Drawing.Size(290, 17);
      this.chbFVex.TabIndex = 6;
      this.chbFVex.Text = "Tekst domyslnie dołączony do nowej faktury exportowej";
      this.chbFVex.UseVisualStyleBackColor = true;
      // 
      // chbAktywna
      // 
      this.chbAktywna.AutoSize = true;
      this.chbAktywna.Location = new System.Drawing.Point(78, 87);
      this.chbAktywna.Name = "chbAktywna";
      this.chbAktywna.Size = new System.Drawing.Size(67, 17);
      this.chbAktywna.TabIndex = 3;
      this.chbAktywna.Text = "Aktywna";
      this.chbAktywna.UseVisualStyleBackColor = true;
      // 
      // edNazwa
      // 
      this.edNazwa.Location = new System.Drawing.Point(78, 24);
      this.edNazwa.MaxLength = 40;
      this.edNazwa.Name = "edNazwa";
      this.edNazwa.Size = new System.Drawing.Size(401, 20);
      this.edNazwa.TabIndex = 0;
      // 
      // lbNazwaFaktora
      // 
      this.lbNazwaFaktora.AutoSize = true;
      this.lbNazwaFaktora.Location = new System.Drawing.Point(19, 24);
      this.lbNazwaFaktora.Name = "lbNazwaFaktora";
      this.lbNazwaFaktora.Size = new System.Drawing.Size(40, 13);
      this.lbNazwaFaktora.TabIndex = 0;
      this.lbNazwaFaktora.Text = "Nazwa";
      // 
      // panelSplitPayment
      // 
      this.panelSplitPayment.Controls.Add(this.label1);
      this.panelSplitPayment.Controls.Add(this.tbSplitPayment);
      this.panelSplitPayment.Controls.Add(this.cbSplitPaymentCurrency);
      this.panelSplitPayment.Controls.Add(this.cbSplitPaymentPLN);
      this.panelSplitPayment.Location = new System.Drawing.Point(72, 294);
      this.panelSplitPayment.Name = "panelSplitPayment";
      this.panelSplitPayment.Size = new System.Drawing.Size(407, 56);
      this.panelSplitPayment.TabIndex = 19;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(28, 30);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(108, 13);
      this.label1.TabIndex = 18;
      this.label1.Text = "SplitPayment wartość";
      // 
      // tbSplitPayment
      // 
      this.tbSplitPayment.Location = new System.Drawing.Point(171, 27);
      this.tbSplitPayment.Name = "tbSplitPayment";
      this.tbSplitPayment.Size = new System.Drawing.Size(133, 20);
      this.tbSplitPayment.TabIndex = 16;
      // 
      // cbSplitPaymentCurrency
      // 
      this.cbSplitPaymentCurrency.AutoSize = true;
      this.cbSplitPaymentCurrency.Enabled = false;
      this.cbSplitPaymentCurrency.Location = new System.Drawing.Point(171, 4);
      this.cbSplitPaymentCurrency.Name = "cbSplitPaymentCurrency";
      this.cbSplitPaymentCurrency.Size = new System.Drawing.Size(123, 17);
      this.cbSplitPaymentCurrency.TabIndex = 17;
      this.cbSplitPaymentCurrency.Text = "Split payment waluta";
      this.cbSplitPaymentCurrency.UseVisualStyleBackColor = true;
      // 
      // cbSplitPaymentPLN
      // 
      this.cbSplitPaymentPLN.AutoSize = true;
      this.cbSplitPaymentPLN.Enabled = false;
      this.cbSplitPaymentPLN.Location = new System.Drawing.Point(6, 3);
      this.cbSplitPaymentPLN.Name = "cbSplitPaymentPLN";
      this.cbSplitPaymentPLN.Size = new System.Drawing.Size(149, 17);
      this.cbSplitPaymentPLN.TabIndex = 15;
      this.cbSplitPaymentPLN.Text = "Split payment PLN (brutto)";
      this.cbSplitPaymentPLN.UseVisualStyleBackColor = true;
      this.cbSplitPaymentPLN.CheckedChanged += new System.EventHandler(this.cbSplitPayment_CheckedChanged);
      // 
      // btAnuluj
      // 
      this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btAnuluj.Location = new System.Drawing.Point(447, 492);
      this.btAnuluj.Name = "btAnuluj";
      this.btAnuluj.Size = new System.Drawing.Size(75, 23);
      this.btAnuluj.TabIndex = 2;
      this.btAnuluj.Text = "anuluj";
      this.btAnuluj.UseVisualStyleBackColor = true;
      this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
      // 
      // btZapisz
      // 
      this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btZapisz.Location = new System.Drawing.Point(366, 492);
      this.btZapisz.Name = "btZapisz";
      this.btZapisz.Size = new System.Drawing.Size(75, 23);
      this.btZapisz.TabIndex = 1;
      this.btZapisz.Text = "zapisz";
      this.btZapisz.UseVisualStyleBackColor = true;
      this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
      // 
      // FmEdycjaAdnotacje
      // 
      this.AcceptButton = this.btZapisz;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btAnuluj;
      this.ClientSize = new System.Drawing.Size(534, 527);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btAnuluj);
      this.Controls.Add(this.btZapisz);
      this.Name = "FmEdycjaAdnotacje";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Edycja adnotacji";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      this.panelSplitPayment.ResumeLayout(false);
      this.panelSplitPayment.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.CheckBox chbFV;
    private System.Windows.Forms.CheckBox chbAktywna;
    private System.Windows.Forms.TextBox edTekst;
    private System.Windows.Forms.TextBox edNazwa;
    private System.Windows.Forms.Label lbNazwaFaktora;
    private System.Windows.Forms.Label lbUwagiFaktor;
    private System.Windows.Forms.Button btAnuluj;
    private System.Windows.Forms.Button btZapisz;
    private System.Windows.Forms.CheckBox chbFVex;
    private System.Windows.Forms.CheckBox chbWZ;
    private System.Windows.Forms.CheckBox chbFVp;
    private System.Windows.Forms.ComboBox cbWaluta;
    private System.Windows.Forms.CheckBox cbDlaWaluty;
    private System.Windows.Forms.CheckBox cbKontrahent;
    private System.Windows.Forms.TextBox edKontrahent;
    private System.Windows.Forms.CheckBox chbPrzypomnienieOZadluzeniu;
    private System.Windows.Forms.CheckBox chbPrzedprocesoweWezwanie;
    private System.Windows.Forms.CheckBox chbTaxFree;
    private System.Windows.Forms.TextBox tbSplitPayment;
    private System.Windows.Forms.CheckBox cbSplitPaymentPLN;
    private System.Windows.Forms.CheckBox cbSplitPaymentCurrency;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Panel panelSplitPayment;
  }
}
