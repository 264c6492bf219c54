/*
 * Lists the articles that block zeroing because they have no default location, and lets the user
 * fix them one at a time. The constructor fills the list from the caller's articles.
 * Double-clicking a row or pressing the toolbar button opens the warehouse-data form of the
 * "Artykuly" module for the selected article. After that form closes, the list is rebuilt from a
 * fresh query on the stored location. When the list is empty, at construction or after a refresh,
 * the form closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.ModulBazowy;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne.Models;

namespace SelroTro.Slowniki
{
    public partial class FmInformacjeZerowanie : Form
    {

        /// <summary>
        /// Warehouse passed to the article lookup in EditWarehouseLocations.
        /// </summary>
        private int _warehouseId;
        /// <summary>
        /// Location that UpdateTable re-checks for articles without a default location.
        /// </summary>
        private int _locationId;

        public delegate void FmDaneMagazynoweRequired(CLArtykul art, CLDaneMagazynowe mag, int filia, CLArtykul.Tryb tryb);
        public static event FmDaneMagazynoweRequired OnFmDaneMagazynoweRequired;

        public FmInformacjeZerowanie(List<Article> articles, int warehouseId, int locationID)
        {

            _warehouseId = warehouseId;
            _locationId = locationID;
            InitializeComponent();
            AddToTable(articles);

        }

        private void btZamknij_Click(object sender, EventArgs e)
        {

            DialogResult = DialogResult.Cancel;
            this.Close();


        }

        public enum MagArtykulyKolumny
        {
            Prefiks,
            Indeks
        }

        /// <summary>
        /// An empty list sets OK and closes immediately, so a caller using ShowDialog learns there
        /// is nothing to fix. Otherwise the top row is selected, so EditWarehouseLocations has a
        /// selection without a click.
        /// </summary>
        private void AddToTable(List<Article> articles)
        {

            foreach (Article art in articles)
            {
                ContainerListViewItem item = lvcArtykul.Items.Add("");
                item.SubItems[(int)MagArtykulyKolumny.Prefiks].Text = art.Prefiks;
                item.SubItems[(int)MagArtykulyKolumny.Indeks].Text = art.Indeks;
            }

            if (articles.Count > 0)
            {
                lvcArtykul.SetItemSelected(lvcArtykul.TopItem, true, false, false);
            }
            else
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        /// <summary>
        /// Reloads from CLArtykul.CheckIfLocationIsDefault instead of the constructor's list, so
        /// articles fixed in the warehouse-data form drop out. Once none remain, the form closes
        /// with OK.
        /// </summary>
        private void UpdateTable()
        {

            lvcArtykul.Items.Clear();

            List<Article>articles = CLArtykul.CheckIfLocationIsDefault(_locationId);
            
             foreach (Article art in articles)
            {
                 ContainerListViewItem item = lvcArtykul.Items.Add("");
                 item.SubItems[(int)MagArtykulyKolumny.Prefiks].Text = art.Prefiks;
                 item.SubItems[(int)MagArtykulyKolumny.Indeks].Text = art.Indeks;
            }

             if (articles.Count > 0)
             {
                 lvcArtykul.SetItemSelected(lvcArtykul.TopItem, true, false, false);
             }
             else
             {
                 DialogResult = DialogResult.OK;
                 this.Close();
             }

        }

        private void btStanMinMax_Click(object sender, EventArgs e)
        {
            EditWarehouseLocations();
        }

        private void lvcArtykul_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditWarehouseLocations();
        }

        /// <summary>
        /// Nothing happens without a selected row.
        /// </summary>
        private void EditWarehouseLocations()
        {
            if (lvcArtykul.SelectedItems.Count == 0) return;

            string prefiks = lvcArtykul.SelectedItems[0].SubItems[(int)MagArtykulyKolumny.Prefiks].Text;
            string indeks = lvcArtykul.SelectedItems[0].SubItems[(int)MagArtykulyKolumny.Indeks].Text;

            // The article code is the prefix joined with the index, so prefix "AB" and index "123"
            // look up "AB123".
            CLArtykul article = CLArtykul.ZwrocArtykul(prefiks + indeks, 0, CLOgolne.WalutaDomyslna, true, _warehouseId);

            // The article is looked up before this check, but without the module no form is opened
            // and the list is not refreshed.
            if (!CLModuly.ListaModulow.ContainsKey("Artykuly")) return;

            // The form is built by name through the module, with the article's warehouse entry at
            // NrMagazynu, the current branch and quick mode. The using statement disposes it once
            // the modal dialog returns.
            using (Form fm = CLModuly.ListaModulow["Artykuly"].CreateInstance<Form>("FmDaneMagazynowe", new object[] { article, article.Magazyny[article.NrMagazynu], CLOgolne.AktualnieWybranaFilia, CLArtykul.Tryb.Szybki }))
                fm.ShowDialog();

            UpdateTable();

        }


    }
}
