/*
 * Shows one numbering entry with its register and document kind fixed and read-only, lets the
 * format and next number be changed, and saves them through ZWDokument.ZapiszNumeracjeDokumentu.
 */
using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>Edits the number format and the next number of one document kind in one numbering register, and saves them.</summary>
    public partial class FmEdycjaRejestruNumeracji : Form
    {
        /// <summary>
        /// Kept only for its document kind, which the save needs; format and number are read back
        /// from the controls.
        /// </summary>
        private readonly CLRejestrNumeracji numeracja;
        private readonly int numerRejestru;

        public FmEdycjaRejestruNumeracji(CLRejestrNumeracji numeracja, int numerRejestru)
        {
            InitializeComponent();
            this.numeracja = numeracja;
            this.numerRejestru = numerRejestru;
            edRejestr.Text = numerRejestru.ToString();
            edDokument.Text = CLOgolne.SlownikRodzDokumentow()[numeracja.Rodzaj_dok];
            edFormat.Text = numeracja.Format;
            // The stored number must be between 1 and 999999999, or setting Value throws.
            edNumer.Value = numeracja.Numer;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // The cast to int cannot overflow, as the box's maximum of 999999999 is below
            // int.MaxValue.
            if (!new ZWDokument().ZapiszNumeracjeDokumentu(numerRejestru, numeracja.Rodzaj_dok, edFormat.Text, (int)edNumer.Value))
            {
                new CLKomunikaty().Blad("Nie udało się zapisać numeracji dokumentu.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
