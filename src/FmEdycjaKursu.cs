/*
 * Copies the caller's rate into a NumericUpDown and writes it back to the public kurs field only
 * on save, so after cancel kurs still holds the value passed in.
 */
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    /// <summary>Takes one currency's rate, lets the user change it and gives it back through kurs after OK.</summary>
    public partial class FmEdycjaKursu : Form
    {
        CLKomunikaty Teksty = new CLKomunikaty();
        public decimal kurs;

        public FmEdycjaKursu(decimal _kurs)
        {
            InitializeComponent();
            Text = Teksty.ZwrocTekst(237);
            lbKurs.Text = Teksty.ZwrocTekst(237);
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
            kurs = _kurs;
            // A rate below 0 or above 1000000 makes this assignment throw
            // ArgumentOutOfRangeException.
            edKurs.Value = kurs;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            kurs = edKurs.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
