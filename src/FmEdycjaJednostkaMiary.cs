/*
 * Loads the caller's three strings into the controls; the Zwroc methods turn them back into text,
 * so the flags go in and out as "T"/"N" strings rather than booleans. The button handlers only set
 * DialogResult, which closes a modally shown form.
 */
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Adds or edits one unit of measure: its name and the "T"/"N" default and active flags. The caller
    /// reads them back after OK and saves them.
    /// </summary>
    public partial class FmEdycjaJednostkaMiary : Form
    {
        CLKomunikaty Teksty;

        public FmEdycjaJednostkaMiary(string nazwa, string domyslna, string aktywna)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            this.Text = Teksty.ZwrocTekst(307);
            lbNazwa.Text = Teksty.ZwrocTekst(150);
            chbDomyslna.Text = Teksty.ZwrocTekst(209);
            chbAktywna.Text = Teksty.ZwrocTekst(208);
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;

            edNazwa.Text = nazwa;
            // Only an exact, case-sensitive "T" checks the box; "t", null or any other value
            // leaves it unchecked.
            chbDomyslna.Checked = domyslna == "T";
            chbAktywna.Checked = aktywna == "T";
        }

        public string ZwrocNazweJednostkiMiary()
        {
            return edNazwa.Text;
        }

        public string ZwrocCzyDomyslnaJednostkaMiary()
        {
            // Always yields "T" or "N", so any other incoming value comes back out as "N".
            return chbDomyslna.Checked ? "T" : "N";
        }

        public string ZwrocCzyAktywnaJednostkaMiary()
        {
            return chbAktywna.Checked ? "T" : "N";
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
