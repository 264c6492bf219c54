/*
 * Edits one currency in a modal dialog: the constructor sets the captions and, when given a
 * currency, copies its symbol, country and active flag into the controls. Saving builds a new
 * CLWaluta from those fields into the public Waluta field and closes with OK, so the caller reads
 * Waluta afterwards.
 */
using System;
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
    public partial class FmEdycjaWaluty : Form
    {
        /// <summary>
        /// Holds the currency passed in, or null when none was given, until the save click replaces
        /// it with a newly built object.
        /// </summary>
        public SelroTro.ObiektyDanych.CLWaluta Waluta;

        SelroTro.Ogolne.CLKomunikaty Teksty;
        SelroTro.ObiektyDanych.CLAkcja anZapisz;
        

        public FmEdycjaWaluty(SelroTro.ObiektyDanych.CLWaluta _waluta)
        {
            InitializeComponent();
            Teksty = new Ogolne.CLKomunikaty();
            anZapisz = new SelroTro.ObiektyDanych.CLAkcja("anZapisz", null, btZapisz, 
                        SelroTro.Ogolne.ProfiResource.Zapisz, 
                        SelroTro.Ogolne.ProfiResource.Zapisz,
                        "SLE");
            PrzypiszTekstyDoKontrolek();
            if (_waluta != null)
            {
                Waluta = _waluta;
                WypelnijDaneDoEdycji(Waluta);
            }
        }

        private void WypelnijDaneDoEdycji(SelroTro.ObiektyDanych.CLWaluta Waluta)
        {
            edSymbol.Text = Waluta.Symbol;
            edPanstwo.Text = Waluta.Panstwo;

            chbAktywna.Checked = Waluta.Aktywna;
            // An active currency can be unticked only when MozliwoscDeaktywacji allows it, and an
            // inactive one can be ticked unless it is the default; e.g. active with
            // MozliwoscDeaktywacji false leaves the box checked and locked.
            chbAktywna.Enabled = Waluta.Aktywna ? Waluta.MozliwoscDeaktywacji : !Waluta.Domyslna;
        }

        private void PrzypiszTekstyDoKontrolek()
        {
            lbSymbol.Text = Teksty.ZwrocTekst(207);
            lbPanstwo.Text = SelroTro.Ogolne.ProfiResource.Panstwo;
            chbAktywna.Text = Teksty.ZwrocTekst(208);//Aktywna
            btAnuluj.Text = SelroTro.Ogolne.ProfiResource.Anuluj;
            btZapisz.Text = SelroTro.Ogolne.ProfiResource.Zapisz;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            Waluta = new SelroTro.ObiektyDanych.CLWaluta(edSymbol.Text, edPanstwo.Text, chbAktywna.Checked);
            this.DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
