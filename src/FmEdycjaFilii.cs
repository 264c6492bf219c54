using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>Adds a branch (null) or edits the one given, with the numbering register it uses, and saves it.</summary>
    public partial class FmEdycjaFilii : Form
    {
        private readonly int nrFilii;

        public FmEdycjaFilii(CLFilia filia)
        {
            InitializeComponent();
            // The numbering registers to choose from; a new branch starts with the default one, 0.
            cbRejestr.Items.AddRange(new ZWDokument().ZwrocNumeracjeDokumenty().AsEnumerable().Select(r => (object)Convert.ToInt32(r["num_id"])).Distinct().ToArray());
            cbRejestr.SelectedIndex = 0;
            if (filia == null)
                return;
            nrFilii = filia.Nr_filii;
            edSkrot.Text = filia.Skrot;
            edNazwa.Text = filia.Nazwa;
            edUlica.Text = filia.UlicaNr;
            edKod.Text = filia.Kod;
            edMiasto.Text = filia.Miasto;
            edTelefon.Text = filia.Telefon;
            edEmail.Text = filia.Email;
            edWWW.Text = filia.WWW;
            chbCentrala.Checked = filia.Centrala == "T";
            edKasa.Value = filia.Kasa_id;
            cbRejestr.SelectedItem = filia.Rejnum_id;
            chbAutomatWz.Checked = filia.AutomatWz == 'T';
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            CLFilia filia = new CLFilia(nrFilii)
            {
                Skrot = edSkrot.Text.Trim(),
                Nazwa = edNazwa.Text,
                UlicaNr = edUlica.Text,
                Kod = edKod.Text,
                Miasto = edMiasto.Text,
                Telefon = edTelefon.Text,
                Email = edEmail.Text,
                WWW = edWWW.Text,
                Centrala = chbCentrala.Checked ? "T" : "N",
                Kasa_id = (int)edKasa.Value,
                Rejnum_id = (int)cbRejestr.SelectedItem,
                AutomatWz = chbAutomatWz.Checked ? 'T' : 'N'
            };
            // The database refuses an empty short name and one that is already there.
            if (!filia.Zapisz())
            {
                new CLKomunikaty().Blad("Nie udało się zapisać filii. Skrót musi być podany i nie może się powtarzać.");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
