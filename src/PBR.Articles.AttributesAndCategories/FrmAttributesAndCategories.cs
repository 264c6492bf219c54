/*
 * Loading runs in two steps. WczytajKategorie refills the category list from ZWSlowniki and
 * chooses a selection, then WczytajAtrybuty rebuilds the checked list of all attributes for that
 * category. The wczytywanie flag is up while the checked list is filled, so the ItemCheck handler
 * stores only the user's own clicks. The add and rename commands take the name from the
 * FmAddAttribute dialog and reload the categories with that name selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Dto.Slowniki;
using SelroTro.Slowniki;
using SelroTro.Zwrotnica;

namespace PBR.Articles.AttributesAndCategories.GUI.Forms
{
    /// <summary>
    /// Article categories: listed, added, renamed and deleted; for the selected category the
    /// attributes (those of FmAttributes) that belong to it are ticked. A tick is stored at once.
    /// </summary>
    public partial class FrmAttributesAndCategories : Form
    {
        /// <summary>
        /// A list entry; ToString supplies the text the ListBox shows.
        /// </summary>
        private class Kategoria
        {
            public int Nr;
            public string Nazwa;

            public override string ToString() => Nazwa;
        }

        private CLKomunikaty Teksty = new CLKomunikaty();
        /// <summary>
        /// True only while WczytajAtrybuty fills clbAtrybuty.
        /// </summary>
        private bool wczytywanie;

        public FrmAttributesAndCategories()
        {
            InitializeComponent();
            WczytajKategorie(null);
        }

        /// <summary>
        /// Null when nothing is selected.
        /// </summary>
        private Kategoria Wybrana => lbKategorie.SelectedItem as Kategoria;

        /// <summary>Reloads the categories and selects the one named, or the first.</summary>
        private void WczytajKategorie(string zaznacz)
        {
            lbKategorie.Items.Clear();
            foreach (DataRow dr in new ZWSlowniki().ZwrocKategorie().Rows)
            {
                Kategoria k = new Kategoria { Nr = Convert.ToInt32(dr["nr_kategorii"]), Nazwa = dr["nazwa"].ToString() };
                lbKategorie.Items.Add(k);
                // A null zaznacz matches no entry. If names repeat, the last entry that matches
                // stays selected.
                if (k.Nazwa == zaznacz)
                    lbKategorie.SelectedItem = k;
            }
            if (lbKategorie.SelectedIndex < 0 && lbKategorie.Items.Count > 0)
                lbKategorie.SelectedIndex = 0;
            // Clearing the list and changing the selection may already have reloaded the
            // attributes through SelectedIndexChanged. This call covers an empty list and an
            // unchanged index.
            WczytajAtrybuty();
        }

        private void WczytajAtrybuty()
        {
            Kategoria kategoria = Wybrana;
            // When no category is selected, edit and delete are disabled, so their handlers read
            // Wybrana without a null check.
            btEdytuj.Enabled = btUsun.Enabled = clbAtrybuty.Enabled = kategoria != null;
            wczytywanie = true;
            clbAtrybuty.Items.Clear();
            if (kategoria != null)
            {
                ZWSlowniki zw = new ZWSlowniki();
                HashSet<int> nalezace = zw.ZwrocAtrybutyKategorii(kategoria.Nr);
                foreach (AttributeDto atrybut in zw.GetAllAttributes())
                    clbAtrybuty.Items.Add(atrybut, nalezace.Contains(atrybut.AttributeId));
            }
            // Mono draws an added row before its tick is set and does not draw the tick after.
            clbAtrybuty.Invalidate();
            wczytywanie = false;
        }

        private void lbKategorie_SelectedIndexChanged(object sender, EventArgs e)
        {
            WczytajAtrybuty();
        }

        private void clbAtrybuty_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the new state is applied, so the new state is taken from
            // e.NewValue.
            if (wczytywanie || Wybrana == null)
                return;
            AttributeDto atrybut = (AttributeDto)clbAtrybuty.Items[e.Index];
            new ZWSlowniki().UstawAtrybutKategorii(Wybrana.Nr, atrybut.AttributeId, e.NewValue == CheckState.Checked);
        }

        /// <summary>The name typed in the name dialog, or null when it was cancelled.</summary>
        private static string PodajNazwe(string nazwa)
        {
            using (FmAddAttribute dialog = new FmAddAttribute(nazwa) { Text = "Kategoria" })
                return dialog.ShowDialog() == DialogResult.OK ? dialog.AttributeName : null;
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            string nazwa = PodajNazwe(null);
            if (nazwa == null)
                return;
            // On a duplicate the message is shown, but the list is still reloaded with the typed
            // name, which selects the category that already exists.
            if (!new ZWSlowniki().DodajKategorie(nazwa))
                Teksty.Blad("Podana kategoria już istnieje!");
            WczytajKategorie(nazwa);
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            Kategoria kategoria = Wybrana;
            string nazwa = PodajNazwe(kategoria.Nazwa);
            if (nazwa == null)
                return;
            if (!new ZWSlowniki().ZmienNazweKategorii(kategoria.Nr, nazwa))
            {
                Teksty.Blad("Podana kategoria już istnieje!");
                // After a failed rename, the old name is reselected.
                nazwa = kategoria.Nazwa;
            }
            WczytajKategorie(nazwa);
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            Kategoria kategoria = Wybrana;
            if (Teksty.Pytanie("Czy usunąć kategorię " + kategoria.Nazwa + "?") != DialogResult.Yes)
                return;
            // The result is not checked, and the list reloads with the first category selected.
            new ZWSlowniki().UsunKategorie(kategoria.Nr);
            WczytajKategorie(null);
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
