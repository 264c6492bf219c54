/*
 * Loads, for the warehouse number passed to the constructor, the locations that hold zero-quantity
 * articles and shows them in a checked two-column list. Odswiez parses the pipe-delimited strings
 * returned by _zwm into _lokalizacje, and WypelnijListe renders them sorted by name. The delete
 * button sends the IDs of the checked rows to CLArtykul.RemoveAllArticlesWithZeroLocation, reports
 * the returned strings, then reloads the list. Two flags hold each column's sort direction so that
 * repeated header clicks toggle it. The filter box narrows rows by name.
 */
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
namespace SelroTro.Slowniki
{
    public partial class FmZerowanieArtLokalizacji : Form
    {
        /// <summary>
        /// Created in Konstruktor; Odswiez needs it before the first load.
        /// </summary>
        private SelroTro.Zwrotnica.ZWMagazyn _zwm;
        /// <summary>
        /// Cleared and refilled on each Odswiez, so it always mirrors the last server response.
        /// </summary>
        private List<LokalizacjeZArtZerowymi> _lokalizacje = new List<LokalizacjeZArtZerowymi>();
        private int _nrMagazynu;
        /// <summary>
        /// Direction of the last sort on the name column; WypelnijListe resets both flags to match
        /// its ascending name sort.
        /// </summary>
        private bool _nameSortAscending = true;
        private bool _artSortAscending = false;
        public FmZerowanieArtLokalizacji(int nrMagazynu)
        {
            // Must run before Konstruktor, which uses tvLokalizacje through ZbudujListe.
            InitializeComponent();
            // Set before Konstruktor because Odswiez passes it to the server call.
            _nrMagazynu = nrMagazynu;
            Konstruktor();
        }
        private void Konstruktor()
        {
            _zwm = new Zwrotnica.ZWMagazyn();
            Text = "Artykuły zerowe na lokalizacjach";
            // Columns must exist before Odswiez, since AddItemToList writes sub-items by column
            // index.
            ZbudujListe();
            Odswiez();
        }
        private void ZbudujListe()
        {
            tvLokalizacje.Columns.Clear();
            tvLokalizacje.Columns.Add("Lokalizacja", 100);
            tvLokalizacje.Columns.Add("Ilość artykułów zerowych", 200);
            // The column order added above must match the KolumnyLokalizacji values. An Int sort
            // type makes a count of 10 sort after 9, not before it as text would.
            tvLokalizacje.Columns[(int)KolumnyLokalizacji.Nazwa].SortDataType = SortDataType.String;
            tvLokalizacje.Columns[(int)KolumnyLokalizacji.ArtZerowe].SortDataType = SortDataType.Int;
        }
        private void WypelnijListe()
        {
            FillList(_lokalizacje, tvLokalizacje);
            // After this sort, a first click on the name header sorts descending, because
            // _nameSortAscending is true.
            tvLokalizacje.Sort((int)KolumnyLokalizacji.Nazwa, SortOrder.Ascending, false);
            _nameSortAscending = true;
            _artSortAscending = false;
        }
        private ContainerListViewItem FillList(IEnumerable<LokalizacjeZArtZerowymi> itemsList, ContainerListView list)
        {
            // Holds the last row added; null is returned when the input is empty.
            ContainerListViewItem mySelectedItem = null;
            list.BeginUpdate();
            list.Items.Clear();
            foreach (var item in itemsList)
            {
                mySelectedItem = list.Items.Add("");
                AddItemToList(item, mySelectedItem);
            }
            list.EndUpdate();
            // Called after EndUpdate so the first visible row is selected once the list has been
            // redrawn.
            list.SetItemSelected(list.FirstVisibleItem, true, true, true);
            return mySelectedItem;
        }
        private void AddItemToList(LokalizacjeZArtZerowymi fullItems, ContainerListViewItem lvi)
        {
            lvi.SubItems[(int)KolumnyLokalizacji.Nazwa].Text = fullItems.LocalisationName;
            lvi.SubItems[(int)KolumnyLokalizacji.ArtZerowe].Text = fullItems.NumberOfZeroArticles.ToString();
            // The Tag keeps the source record so that the delete handler can read LocalisationID
            // from checked rows.
            lvi.Tag = fullItems;
        }
        private void Odswiez()
        {
            // When the box held text, clearing it raises rtbFilter_TextChanged, which passes the
            // empty text to SetFilter before the new rows arrive.
            rtbFilter.Text = "";
            string[] tabLokalizacjeMagazynowe = _zwm.ZwrocLokalizacjeMagazynoweZZerowymiArtykulami(_nrMagazynu);
            _lokalizacje.Clear();
            // A null result leaves _lokalizacje empty; WypelnijListe still runs, so the view is
            // cleared.
            if (tabLokalizacjeMagazynowe != null)
            {
                foreach (string tl in tabLokalizacjeMagazynowe)
                {
                    // Each record is "id|name|count"; for example, "12|A-01|3" gives ID 12, name
                    // A-01 and 3 zero articles.
                    string[] el = tl.Split('|');
                    _lokalizacje.Add(new LokalizacjeZArtZerowymi()
                    {
                        LocalisationID = el[0].ToInt(),
                        LocalisationName = el[1],
                        NumberOfZeroArticles = el[2].ToInt()
                    });
                }
            }
            WypelnijListe();
        }
        private void btWykasujZeroweArtykuly_Click(object sender, EventArgs e)
        {
            FmProgressMaly fm = new FmProgressMaly();
            try
            {
                List<int> localisationIdList = tvLokalizacje.CheckedItems.Select(x => x.Tag as LokalizacjeZArtZerowymi).Select(y => y.LocalisationID).ToList();
                // With nothing checked, only a message is shown and the server is not called.
                if (localisationIdList.Count < 1)
                {
                    ShowConfirmationWindow("Nie wybrano żadnej lokalizacji");
                    return;
                }
                fm = new FmProgressMaly("Operacja w toku. Proszę czekać...", true, FormBorderStyle.FixedSingle);
                // Blocks until the server returns. The progress form is closed before any message
                // box appears.
                List<string> result = CLArtykul.RemoveAllArticlesWithZeroLocation(localisationIdList, _nrMagazynu);
                fm.Zamknij();
                ShowStatusForZero(result);
                // Reloads from the server so that cleared locations drop out of the list.
                Odswiez();
            }
            catch (Exception)
            {
                // Any exception is reported as a single "error" entry, which ShowStatusForZero
                // turns into the generic error message.
                fm.Zamknij();
                new MotoDB.SVLog();
                ShowStatusForZero(new List<string>() { "error" });
            }
        }
        private void btOdswiez_Click(object sender, EventArgs e)
        {
            Odswiez();
        }
        private void ShowStatusForZero(List<string> result)
        {
            // A null or empty result counts as success.
            if (result == null || result.Count < 1)
            {
                ShowConfirmationWindow("Zerowe artykułu na lokalizacjach zostały wykasowane.");
                return;
            }
            // An "error" entry anywhere takes priority over listing the other entries.
            if (result.Contains("error"))
            {
                ShowConfirmationWindow("Wystąpił błąd w trakcie zerowania lokalizacji.");
                return;
            }
            // Otherwise each entry is a location that was not updated; for example,
            // ["A-01","B-02"] shows a count of 2 followed by each name on its own line.
            string statement = $"Wystąpił błąd w trakcie zerowania lokalizacji.\nIlość niezaktualizowanych lokalizacji: {result.Count}\nNiezaktualizowane lokalizacje:";
            foreach (var item in result)
            {
                statement += $"\n{item}";
            }
            ShowConfirmationWindow(statement);
        }
        private void ShowConfirmationWindow(string statement)
        {
            MessageBox.Show(statement, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void rtbFilter_TextChanged(object sender, EventArgs e)
        {
            tvLokalizacje.SetFilter((int)KolumnyLokalizacji.Nazwa, rtbFilter.Text, true);
        }
        private void rtbFilter_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only typed characters are upper-cased; KeyPress is not raised for pasted text.
            e.KeyChar = char.ToUpper(e.KeyChar);
        }
        private void btZaznaczWszystkie_Click(object sender, EventArgs e)
        {
            // Checks every top-level row, including those hidden by the current filter or page.
            tvLokalizacje.Items.ToList().ForEach(x => x.CheckBoxState = CheckState.Checked);
        }
        private void btOdznacz_Click(object sender, EventArgs e)
        {
            tvLokalizacje.Items.ToList().ForEach(x => x.CheckBoxState = CheckState.Unchecked);
        }
        private void tvLokalizacje_ColumnClick(object sender, ContainerListViewEventArgs e)
        {
            // Clicking a column toggles only that column's direction and sets the other flag to
            // false. For example, after a load, a click on the name header sorts descending, a
            // click on the count header sorts ascending, and a later name click sorts ascending
            // again.
            if (e.ColumnHeader.Index == (int)KolumnyLokalizacji.Nazwa)
            {
                if (_nameSortAscending)
                {
                    tvLokalizacje.Sort((int)KolumnyLokalizacji.Nazwa, SortOrder.Descending, true);
                    _nameSortAscending = false;
                }
                else
                {
                    tvLokalizacje.Sort((int)KolumnyLokalizacji.Nazwa, SortOrder.Ascending, true);
                    _nameSortAscending = true;
                }
                _artSortAscending = false;
            }
            else
            {
                if (_artSortAscending)
                {
                    tvLokalizacje.Sort((int)KolumnyLokalizacji.ArtZerowe, SortOrder.Descending, true);
                    _artSortAscending = false;
                }
                else
                {
                    tvLokalizacje.Sort((int)KolumnyLokalizacji.ArtZerowe, SortOrder.Ascending, true);
                    _artSortAscending = true;
                }
                _nameSortAscending = false;
            }

        }
    }
    /// <summary>
    /// One row of the list: a location ID, its display name, and how many zero-quantity articles it
    /// holds.
    /// </summary>
    class LokalizacjeZArtZerowymi
    {
        public int LocalisationID { get; set; }
        public string LocalisationName { get; set; }
        public int NumberOfZeroArticles { get; set; }
    }
}
