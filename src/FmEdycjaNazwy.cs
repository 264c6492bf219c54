using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    /// <summary>Asks for the name of a discount group or profile, new or renamed.</summary>
    public partial class FmEdycjaNazwy : Form
    {
        public FmEdycjaNazwy(string tytul, string opis, string nazwa)
        {
            InitializeComponent();

            Text = tytul;
            lbOpis.Text = opis;
            edNazwa.Text = nazwa;
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
        }

        public string Nazwa => edNazwa.Text.Trim();
    }
}
