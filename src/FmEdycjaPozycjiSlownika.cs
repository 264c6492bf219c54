using System;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// The edit dialog of the small dictionaries (warehouses, rotations, cash registers, GTU codes):
    /// one or two labelled fields, the first of which must be filled in. The caller reads Pole1 and
    /// Pole2 after OK.
    /// </summary>
    public partial class FmEdycjaPozycjiSlownika : Form
    {
        public FmEdycjaPozycjiSlownika(string tytul, string etykieta1, string wartosc1)
            : this(tytul, etykieta1, wartosc1, null, null)
        {
        }

        public FmEdycjaPozycjiSlownika(string tytul, string etykieta1, string wartosc1, string etykieta2, string wartosc2)
        {
            InitializeComponent();
            Text = tytul;
            lbPole1.Text = etykieta1;
            edPole1.Text = wartosc1;
            // Without a second label the dialog has one field.
            lbPole2.Visible = edPole2.Visible = etykieta2 != null;
            lbPole2.Text = etykieta2;
            edPole2.Text = wartosc2;
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
        }

        public string Pole1 => edPole1.Text.Trim();

        public string Pole2 => edPole2.Text.Trim();

        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (Pole1.Length == 0)
            {
                new CLKomunikaty().Uwaga("Pole \"" + lbPole1.Text + "\" musi być wypełnione.");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
