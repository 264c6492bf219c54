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
    /// The warehouses dictionary: add, edit and delete warehouses (a number and a name), and open
    /// the locations of the selected warehouse that hold articles with zero stock.
    /// </summary>
    public partial class FmMagazyny : Form
    {
        CLKomunikaty Teksty = new CLKomunikaty();

        public FmMagazyny()
        {
            InitializeComponent();
            clvMagazyny.Columns.Add("Numer", 60, SortDataType.Int);
            clvMagazyny.Columns.Add(ProfiResource.Nazwa, 300);
            btZamknij.Text = Teksty.ZwrocTekst(109);
            WczytajMagazyny();
        }

        /// <summary>
        /// Fills the list from the database; the selected warehouse stays selected, otherwise the
        /// first one is.
        /// </summary>
        private void WczytajMagazyny()
        {
            int nrZaznaczonego = clvMagazyny.SelectedItems.Count > 0 ? clvMagazyny.SelectedItems[0].Id : 0;
            clvMagazyny.BeginUpdate();
            clvMagazyny.Items.Clear();
            foreach (DataRow dr in new ZWSlowniki().ZwrocMagazyny().Rows)
            {
                ContainerListViewItem wit = clvMagazyny.Items.Add(dr["nr_magazynu"].ToString());
                wit.Id = dr["nr_magazynu"].ToInt();
                wit.SubItems[1].Text = dr["nazwa"].ToString();
            }
            clvMagazyny.EndUpdate();
            clvMagazyny.SetItemSelected(clvMagazyny.Items.FirstOrDefault(i => i.Id == nrZaznaczonego) ?? clvMagazyny.FirstVisibleItem, true, true, false);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Nowy magazyn", ProfiResource.Nazwa, "");
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().DodajMagazyn(fm.Pole1))
                    Teksty.Blad("Wystąpił błąd podczas zapisu magazynu.");
                else
                    WczytajMagazyny();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvMagazyny.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvMagazyny.SelectedItems[0];
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Edycja magazynu", ProfiResource.Nazwa, wit.SubItems[1].Text);
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().EdytujMagazyn(wit.Id, fm.Pole1))
                    Teksty.Blad("Wystąpił błąd podczas edycji magazynu.");
                else
                    WczytajMagazyny();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvMagazyny.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvMagazyny.SelectedItems[0];
            if (Teksty.Pytanie("Czy usunąć magazyn " + wit.SubItems[1].Text + "?") != DialogResult.Yes)
                return;
            if (!new ZWSlowniki().UsunMagazyn(wit.Id))
                Teksty.Blad("Wystąpił błąd podczas usuwania magazynu.");
            else
                WczytajMagazyny();
        }

        private void btZerowe_Click(object sender, EventArgs e)
        {
            if (clvMagazyny.SelectedItems.Count == 0)
                return;
            using (FmZerowanieArtLokalizacji fm = new FmZerowanieArtLokalizacji(clvMagazyny.SelectedItems[0].Id))
                fm.ShowDialog();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clvMagazyny_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
                btEdytuj_Click(null, null);
        }

        private void clvMagazyny_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(null, null);
        }
    }
}
