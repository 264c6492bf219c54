using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Enters or edits one pricing factor. After OK the caller reads nfaktor, which keeps the
    /// number of the factor passed in (0 for a new one).
    /// </summary>
    public partial class FmEdycjaFaktorzy : Form
    {
        public CLFaktor nfaktor;

        private readonly CLFaktor faktor;
        private CLKomunikaty Teksty = new CLKomunikaty();

        /// <summary>With null the fields start empty; otherwise they show the factor given.</summary>
        public FmEdycjaFaktorzy(CLFaktor _faktor)
        {
            InitializeComponent();
            PrzypiszTekstyDoKontrolek();
            faktor = _faktor;
            if (faktor != null)
            {
                edNazwa.Text = faktor.Nazwa;
                // Notes are stored with bare \n line breaks; the TextBox breaks lines on \r\n.
                edUwagi.Text = faktor.Uwagi.Replace("\n", "\r\n");
                chbAktywny.Checked = faktor.Aktywny == 'T';
                chbZewnetrzny.Checked = faktor.Zewnetrzny == 'T';
            }
        }

        private void PrzypiszTekstyDoKontrolek()
        {
            Text = Teksty.ZwrocTekst(305);
            lbNazwa.Text = ProfiResource.Nazwa;
            lbUwagi.Text = ProfiResource.Uwagi;
            chbAktywny.Text = Teksty.ZwrocTekst(148);
            chbZewnetrzny.Text = Teksty.ZwrocTekst(272);
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            nfaktor = new CLFaktor(faktor?.NrFaktora ?? 0, edNazwa.Text, edUwagi.Text.Replace("\r\n", "\n"),
                chbAktywny.Checked ? 'T' : 'N', chbZewnetrzny.Checked ? 'T' : 'N');
            DialogResult = DialogResult.OK;
        }
    }
}
