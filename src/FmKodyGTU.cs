using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// The GTU codes dictionary (the goods and services groups of the JPK files): add, edit and
    /// delete codes, each with its description.
    /// </summary>
    public partial class FmKodyGTU : Form
    {
        CLKomunikaty Teksty = new CLKomunikaty();

        public FmKodyGTU()
        {
            InitializeComponent();
            clvKodyGTU.Columns.Add("Kod", 80);
            clvKodyGTU.Columns.Add("Opis", 380);
            btZamknij.Text = Teksty.ZwrocTekst(109);
            WczytajKody();
        }

        /// <summary>
        /// Fills the list from the database; the selected code stays selected, otherwise the first
        /// one is.
        /// </summary>
        private void WczytajKody()
        {
            int nrZaznaczonego = clvKodyGTU.SelectedItems.Count > 0 ? clvKodyGTU.SelectedItems[0].Id : 0;
            clvKodyGTU.BeginUpdate();
            clvKodyGTU.Items.Clear();
            foreach (DataRow dr in new ZWSlowniki().ZwrocKodyGTU().Rows)
            {
                ContainerListViewItem wit = clvKodyGTU.Items.Add(dr["kod"].ToString());
                wit.Id = dr["nr_kodu"].ToInt();
                wit.SubItems[1].Text = dr["opis"].ToString();
            }
            clvKodyGTU.EndUpdate();
            clvKodyGTU.SetItemSelected(clvKodyGTU.Items.FirstOrDefault(i => i.Id == nrZaznaczonego) ?? clvKodyGTU.FirstVisibleItem, true, true, false);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Nowy kod GTU", "Kod", "", "Opis", "");
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().DodajKodGTU(fm.Pole1, fm.Pole2))
                    Teksty.Blad("Wystąpił błąd podczas zapisu kodu GTU. Kod nie może się powtarzać.");
                else
                    WczytajKody();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvKodyGTU.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvKodyGTU.SelectedItems[0];
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Edycja kodu GTU", "Kod", wit.Text, "Opis", wit.SubItems[1].Text);
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().EdytujKodGTU(wit.Id, fm.Pole1, fm.Pole2))
                    Teksty.Blad("Wystąpił błąd podczas edycji kodu GTU. Kod nie może się powtarzać.");
                else
                    WczytajKody();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvKodyGTU.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvKodyGTU.SelectedItems[0];
            if (Teksty.Pytanie("Czy usunąć kod " + wit.Text + "?") != DialogResult.Yes)
                return;
            if (!new ZWSlowniki().UsunKodGTU(wit.Id))
                Teksty.Blad("Wystąpił błąd podczas usuwania kodu GTU.");
            else
                WczytajKody();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clvKodyGTU_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
                btEdytuj_Click(null, null);
        }

        private void clvKodyGTU_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(null, null);
        }
    }
}
