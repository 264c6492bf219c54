/*
 * Fills a dialog with one supplier prefix, or leaves it blank with only the active box ticked, and
 * on save sends every field to ZWArtykul.ZapiszPrefiks, closing with OK only when that call
 * returns true.
 */
using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>Adds a supplier prefix (null) or edits the one given, and saves it.</summary>
    public partial class FmEdycjaPrefiksy : Form
    {
        /// <summary>
        /// Stays 0 when no prefix is given, and that 0 is what the save then passes as the id.
        /// </summary>
        private readonly int prefId;

        public FmEdycjaPrefiksy(CLPrefiks prefiks)
        {
            InitializeComponent();
            chbAktywny.Checked = true;
            if (prefiks == null)
                return;
            prefId = prefiks.Pref_id;
            edPrefiks.Text = prefiks.Prefiks;
            chbAktywny.Checked = prefiks.Aktywny;
            chbOferowany.Checked = prefiks.Oferowany;
            // Each stored number must lie within its box's Minimum and Maximum, e.g. at most 1000
            // for the margin, or the assignment throws.
            edPrzelicznik.Value = prefiks.Przelicznik;
            edMarza.Value = prefiks.Marza;
            edCzasDostawy.Value = prefiks.CzasDostawy;
            edDniZapasu.Value = prefiks.LiczbaDniZapasu;
            // Only an exact "T" ticks the box; "N", null or anything else leaves it clear.
            chbKurier.Checked = prefiks.Kurier == "T";
            chbKontrolaCeny.Checked = prefiks.KontrolaCeny == "T";
            edOpis.Text = prefiks.Opis;
        }

        /// <summary>
        /// Turns a box back into the 'T'/'N' flag the constructor reads.
        /// </summary>
        private static char TN(CheckBox chb) => chb.Checked ? 'T' : 'N';

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // The database refuses an empty prefix and one that is already there.
            if (!new ZWArtykul().ZapiszPrefiks(prefId, edPrefiks.Text.Trim(), TN(chbAktywny), TN(chbOferowany), edPrzelicznik.Value, edMarza.Value,
                (int)edCzasDostawy.Value, (int)edDniZapasu.Value, TN(chbKurier), TN(chbKontrolaCeny), edOpis.Text))
            {
                // DialogResult is left unset, so the form stays open with the entered values for
                // correction.
                new CLKomunikaty().Blad("Nie udało się zapisać prefiksu. Prefiks musi być podany i nie może się powtarzać.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
