using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Adds a postal code (null) or edits one, saving it itself. After OK, ZapisOk tells whether the
    /// save succeeded and Pna holds the code as saved, with the row number of the one edited.
    /// </summary>
    public partial class FmEdycjaPna : Form
    {
        private readonly CLPna staraPna;

        public bool ZapisOk { get; private set; }

        public CLPna Pna { get; private set; }

        public FmEdycjaPna(CLPna pna)
        {
            InitializeComponent();
            staraPna = pna;
            if (pna != null)
            {
                Text = "Edycja kodu PNA";
                edPna.Text = pna.Pna;
                edMiejscowosc.Text = pna.Miejscowosc;
                edGmina.Text = pna.Gmina;
                edPowiat.Text = pna.Powiat;
                edWojewodztwo.Text = pna.Wojewodztwo;
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            Pna = new CLPna(staraPna?.PnaId ?? 0, staraPna?.RN ?? 0, edPna.Text.Trim(), edMiejscowosc.Text.Trim(), edGmina.Text.Trim(),
                edPowiat.Text.Trim(), edWojewodztwo.Text.Trim(), "N");
            ZapisOk = staraPna == null ? CLSlownikPna.Instancja.DodajPna(Pna) : CLSlownikPna.Instancja.EdytujPna(Pna);
            DialogResult = DialogResult.OK;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
