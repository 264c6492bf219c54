/*
 * Dialog that fills in a CLTabelaKursow held in the public tabKursow field, which the caller reads
 * back after an OK result. One constructor prepares a new table with a generated number and the
 * current publication date. The other shows an existing table and locks it when its Edycja flag is
 * false.
 */
using SelroTro.ObiektyDanych;
using System;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.Slowniki
{
    public partial class FmEdycjaTabKursow : Form
    {
        CLKomunikaty Teksty = new CLKomunikaty();
        public CLTabelaKursow tabKursow;
        public FmEdycjaTabKursow(char rodzaj,int nrTab)
        {

            InitializeComponent();
            Text = Teksty.ZwrocTekst(304);
            tabKursow = new CLTabelaKursow();
            // The shown number is one above the one passed in. Passing 7 gives 8/A/NBP/ and the
            // publication year for kind 'K', or 8/X/ and the year for kind 'X'.
            nrTab++;
            tabKursow.Rodzaj = rodzaj;
            tabKursow.DataPublikacji = DateTime.Now;
            edDataPublikacji.Text = tabKursow.DataPublikacji.ToLongDateString();
            if (rodzaj == 'K')
                edNumerTabeli.Text = nrTab.ToString() + "/A/NBP/" + tabKursow.DataPublikacji.Year.ToString();
            else
                edNumerTabeli.Text = nrTab.ToString() + "/" + tabKursow.Rodzaj.ToString() + "/" + tabKursow.DataPublikacji.Year.ToString();

        }
        public FmEdycjaTabKursow(CLTabelaKursow _tabKursow)
        {
            InitializeComponent();
            Text = Teksty.ZwrocTekst(304);
            tabKursow = _tabKursow;
            edNumerTabeli.Text = tabKursow.NumerTabeli;
            edDataObowiazywania.Text = tabKursow.DataObowiazywania.ToLongDateString();
            edDataPublikacji.Text = tabKursow.DataPublikacji.ToLongDateString();
            // When Edycja is false, the user can only cancel.
            btZapisz.Enabled = tabKursow.Edycja;
            edDataObowiazywania.Enabled = tabKursow.Edycja;


        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {

            // The label text becomes the stored number.
            tabKursow.NumerTabeli = edNumerTabeli.Text;
            tabKursow.DataObowiazywania = edDataObowiazywania.Value;
            this.DialogResult = DialogResult.OK;

        }

    }
}
