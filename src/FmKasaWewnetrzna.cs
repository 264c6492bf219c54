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
    /// The cash registers dictionary: add, edit and delete cash registers (a number, a name and the
    /// number of their branch).
    /// </summary>
    public partial class FmKasaWewnetrzna : Form
    {
        CLKomunikaty Teksty = new CLKomunikaty();

        public FmKasaWewnetrzna()
        {
            InitializeComponent();
            clvKasy.Columns.Add("Numer", 60, SortDataType.Int);
            clvKasy.Columns.Add(ProfiResource.Nazwa, 250);
            clvKasy.Columns.Add("Filia", 60, SortDataType.Int);
            btZamknij.Text = Teksty.ZwrocTekst(109);
            WczytajKasy();
        }

        /// <summary>
        /// Fills the list from the database; the selected cash register stays selected, otherwise
        /// the first one is.
        /// </summary>
        private void WczytajKasy()
        {
            int nrZaznaczonej = clvKasy.SelectedItems.Count > 0 ? clvKasy.SelectedItems[0].Id : 0;
            clvKasy.BeginUpdate();
            clvKasy.Items.Clear();
            foreach (DataRow dr in new ZWSlowniki().ZwrocKasy().Rows)
            {
                ContainerListViewItem wit = clvKasy.Items.Add(dr["nr_kasy"].ToString());
                wit.Id = dr["nr_kasy"].ToInt();
                wit.SubItems[1].Text = dr["nazwa"].ToString();
                wit.SubItems[2].Text = dr["nr_filii"].ToString();
            }
            clvKasy.EndUpdate();
            clvKasy.SetItemSelected(clvKasy.Items.FirstOrDefault(i => i.Id == nrZaznaczonej) ?? clvKasy.FirstVisibleItem, true, true, false);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            // A new cash register belongs to the branch the program works for, unless changed.
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Nowa kasa", ProfiResource.Nazwa, "", "Filia", CLOgolne.AktualnieWybranaFilia.ToString());
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().DodajKase(fm.Pole1, fm.Pole2.ToInt()))
                    Teksty.Blad("Wystąpił błąd podczas zapisu kasy. Filia musi być numerem filii.");
                else
                    WczytajKasy();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvKasy.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvKasy.SelectedItems[0];
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Edycja kasy", ProfiResource.Nazwa, wit.SubItems[1].Text, "Filia", wit.SubItems[2].Text);
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().EdytujKase(wit.Id, fm.Pole1, fm.Pole2.ToInt()))
                    Teksty.Blad("Wystąpił błąd podczas edycji kasy. Filia musi być numerem filii.");
                else
                    WczytajKasy();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvKasy.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvKasy.SelectedItems[0];
            if (Teksty.Pytanie("Czy usunąć kasę " + wit.SubItems[1].Text + "?") != DialogResult.Yes)
                return;
            if (!new ZWSlowniki().UsunKase(wit.Id))
                Teksty.Blad("Wystąpił błąd podczas usuwania kasy.");
            else
                WczytajKasy();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clvKasy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
                btEdytuj_Click(null, null);
        }

        private void clvKasy_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(null, null);
        }
    }
}
