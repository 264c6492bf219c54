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
    /// The rotations dictionary: add, edit and delete rotations (a number and a name), the rotation
    /// level of the discount-group tree.
    /// </summary>
    public partial class FmRotacje : Form
    {
        CLKomunikaty Teksty = new CLKomunikaty();

        public FmRotacje()
        {
            InitializeComponent();
            clvRotacje.Columns.Add("Numer", 60, SortDataType.Int);
            clvRotacje.Columns.Add(ProfiResource.Nazwa, 300);
            btZamknij.Text = Teksty.ZwrocTekst(109);
            WczytajRotacje();
        }

        /// <summary>
        /// Fills the list from the database; the selected rotation stays selected, otherwise the
        /// first one is.
        /// </summary>
        private void WczytajRotacje()
        {
            int nrZaznaczonego = clvRotacje.SelectedItems.Count > 0 ? clvRotacje.SelectedItems[0].Id : 0;
            clvRotacje.BeginUpdate();
            clvRotacje.Items.Clear();
            foreach (DataRow dr in new ZWSlowniki().ZwrocRotacje().Rows)
            {
                ContainerListViewItem wit = clvRotacje.Items.Add(dr["nr_rotacji"].ToString());
                wit.Id = dr["nr_rotacji"].ToInt();
                wit.SubItems[1].Text = dr["nazwa"].ToString();
            }
            clvRotacje.EndUpdate();
            clvRotacje.SetItemSelected(clvRotacje.Items.FirstOrDefault(i => i.Id == nrZaznaczonego) ?? clvRotacje.FirstVisibleItem, true, true, false);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Nowa rotacja", ProfiResource.Nazwa, "");
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().DodajRotacje(fm.Pole1))
                    Teksty.Blad("Wystąpił błąd podczas zapisu rotacji.");
                else
                    WczytajRotacje();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvRotacje.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvRotacje.SelectedItems[0];
            FmEdycjaPozycjiSlownika fm = new FmEdycjaPozycjiSlownika("Edycja rotacji", ProfiResource.Nazwa, wit.SubItems[1].Text);
            if (fm.ShowDialog() == DialogResult.OK)
                if (!new ZWSlowniki().EdytujRotacje(wit.Id, fm.Pole1))
                    Teksty.Blad("Wystąpił błąd podczas edycji rotacji.");
                else
                    WczytajRotacje();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvRotacje.SelectedItems.Count == 0)
                return;
            ContainerListViewItem wit = clvRotacje.SelectedItems[0];
            if (Teksty.Pytanie("Czy usunąć rotację " + wit.SubItems[1].Text + "?") != DialogResult.Yes)
                return;
            if (!new ZWSlowniki().UsunRotacje(wit.Id))
                Teksty.Blad("Wystąpił błąd podczas usuwania rotacji.");
            else
                WczytajRotacje();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clvRotacje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)
                btEdytuj_Click(null, null);
        }

        private void clvRotacje_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(null, null);
        }
    }
}
