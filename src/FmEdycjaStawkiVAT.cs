/*
 * Shows a dialog for a VAT rate. The constructor fills the controls from the caller's values and
 * locks the percentage when editing. btZapisz_Click then sends the values to ZWCeny, either
 * updating rate nr_stawki or saving a new rate. The dialog closes with OK only when that call
 * returns true; on false it shows error text 700 and stays open.
 */
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    public partial class FmEdycjaStawkiVAT : Form
    {
        private CLKomunikaty Teksty;
        /// <summary>
        /// Id of the rate to update; it is read only when edycja is true.
        /// </summary>
        private int nr_stawki;
        private bool edycja;

        public FmEdycjaStawkiVAT(int _nr_stawki, bool _edycja, bool _aktywna, bool _domyslna, string _oznaczenie, string _procent, string _fiskchar, string _fiskint)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            this.Text = Teksty.ZwrocTekst(252);
            cbAktywna.Text = Teksty.ZwrocTekst(208);
            cbDomyslna.Text = Teksty.ZwrocTekst(209);
            lbOznaczenie.Text = Teksty.ZwrocTekst(949);
            lbProcent.Text = Teksty.ZwrocTekst(950);
            lbFiskChar.Text = Teksty.ZwrocTekst(953);
            lbFiskInt.Text = Teksty.ZwrocTekst(954);
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
            //
            cbAktywna.Checked = _aktywna;
            cbDomyslna.Checked = _domyslna;
            edOznaczenie.Text = _oznaczenie;
            // The percentage arrives as text for the control to parse; the designer caps the
            // control at 25.
            edProcent.Text = _procent;
            edFiskChar.Text = _fiskchar;
            edFiskInt.Text = _fiskint;
            nr_stawki = _nr_stawki;
            edycja = _edycja;
            // EdytujStawkeVat takes no percentage argument, so when editing the field is disabled
            // to match.
            if (_edycja) edProcent.Enabled = false;
            // A rate that opens as default cannot be unchecked here.
            if (cbDomyslna.Checked) cbDomyslna.Enabled = false;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // An explicit Cancel lets the caller tell a dismissal apart from a successful save.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            ZWCeny ZwCeny = new ZWCeny();
            string _domyslna = "N";
            // Only an enabled, checked box yields "T"; a rate that opened as default has a
            // disabled box, so it is sent as "N".
            if (cbDomyslna.Enabled && cbDomyslna.Checked) _domyslna = "T";
            if (edycja)
            {
                if (!ZwCeny.EdytujStawkeVat(nr_stawki, _domyslna, cbAktywna.Checked ? "T" : "N", edOznaczenie.Text, edFiskChar.Text, edFiskInt.Text))
                {
                    // Returning without setting DialogResult leaves the dialog open, so the user
                    // can correct the values and try again.
                    Teksty.Blad(700);
                    return;
                }
            }
            else
            {
                if (!ZwCeny.ZapiszStawkeVat(_domyslna, cbAktywna.Checked ? "T" : "N", edOznaczenie.Text, (int)edProcent.Value, edFiskChar.Text, edFiskInt.Text))
                {
                    Teksty.Blad(700);
                    return;
               }
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
