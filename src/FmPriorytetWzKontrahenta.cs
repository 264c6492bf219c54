/*
 * Manages a list of priority levels held in a CLPriorytetyWz collection and shown one per row in a
 * list view. The form starts in browse mode; Nowy or Edytuj sets _wybranyPriorytet and switches to
 * edit mode, where Zapisz, Anuluj and, for a level that is already saved, the up and down buttons
 * are active. Moving a level reorders the collection in memory and redraws it without reloading,
 * and sets a flag so Zapisz also writes the new order after saving the name and description.
 * Deleting asks first, refuses a level reported as in use, and reloads the list when it succeeds.
 * Each row keeps its level object in Tag, and every handler reads the level back from there.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Slowniki
{
    public partial class FmPriorytetWzKontrahenta : Form
    {
        /// <summary>
        /// Member order must match the order in which the designer adds the columns (Nazwa, Opis,
        /// Kolejnosc), because the values are cast to int to index both the columns and each row's
        /// subitems.
        /// </summary>
        public enum PriorytetyKolumny
        {
            Nazwa, Opis, Kolejnosc
        };

        /// <summary>
        /// Source of texts by number and of the question, information and error dialogs.
        /// </summary>
        private CLKomunikaty Teksty;
        /// <summary>
        /// Set by each up or down move and cleared only in Zapisz, so order changes reach the
        /// database only when a save goes through.
        /// </summary>
        private bool _zmienionoKolejnosc;

        /// <summary>
        /// In-memory collection the rows are built from; it is replaced on each reload with refresh
        /// and changed in place by the moves.
        /// </summary>
        private CLPriorytetyWz _priorytety;
        /// <summary>
        /// Level being edited or deleted; null after a lookup with no selected row.
        /// </summary>
        private CLPriorytetWz _wybranyPriorytet;
        /// <summary>
        /// Created on the first save attempt and reused after that.
        /// </summary>
        private ErrorProvider _bledy;

        public FmPriorytetWzKontrahenta()
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            PrzypiszTekstDoKontrolek();

            // Must run after the texts are set and before the mode switch, because the moves and
            // Nowy rely on _priorytety being loaded.
            WczytajPriorytety(true);
            ZmianaDostepnoscKontrolekPrzegladanie();
        }

        private void PrzypiszTekstDoKontrolek()
        {
            Text = Teksty.ZwrocTekst(2193);

            // The hidden Kolejnosc column keeps its designer title.
            clvPriorytety.Columns[(int)PriorytetyKolumny.Nazwa].Text = ProfiResource.Nazwa;
            clvPriorytety.Columns[(int)PriorytetyKolumny.Opis].Text = Teksty.ZwrocTekst(2161);

            btNowyPriorytet.Text = ProfiResource.Dodaj;
            btEdytujPriorytet.Text = Teksty.ZwrocTekst(252);
            btUsunPriorytet.Text = ProfiResource.Usun;

            lbNazwaPriorytetu.Text = ProfiResource.Nazwa;
            lbOpisPriorytetu.Text = Teksty.ZwrocTekst(2161);
            btZapisz.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;
        }

        private void WczytajPriorytety(bool odswiez)
        {
            // Clearing first keeps a reload from doubling the rows.
            clvPriorytety.Items.Clear();

            if (odswiez)
            {
                // Without refresh the rows are rebuilt from the collection in memory, so moves
                // that are not yet saved stay visible.
                _priorytety = CLPriorytetyWz.ZaladujPriorytetyWz();
            }

            foreach (var item in _priorytety)
            {
                var wiersz = clvPriorytety.Items.Add("");
                wiersz.SubItems[(int)PriorytetyKolumny.Nazwa].Text = item.Nazwa;
                wiersz.SubItems[(int)PriorytetyKolumny.Opis].Text = item.Opis;
                wiersz.SubItems[(int)PriorytetyKolumny.Kolejnosc].Text = item.Kolejnosc.ToString();
                // Storing the object in Tag lets the handlers get the level back from a row
                // without searching the collection.
                wiersz.Id = item.PriorytetId;
                wiersz.Tag = item;
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            bool nazwaWypelniona = !string.IsNullOrWhiteSpace(edNazwaPriorytet.Text);
            bool opisWypelniony = !string.IsNullOrWhiteSpace(edOpisPriorytety.Text);

            if (_bledy == null)
            {
                _bledy = new ErrorProvider();
            }
            // Each mark is set once: an empty field gets the error and a filled one loses it, so a
            // field filled in since the last attempt is no longer marked.
            _bledy.SetError(edNazwaPriorytet, nazwaWypelniona ? "" : Teksty.ZwrocTekst(2167));
            _bledy.SetError(edOpisPriorytety, opisWypelniony ? "" : Teksty.ZwrocTekst(2167));

            // Nothing is written while either field is empty or only whitespace.
            if (!nazwaWypelniona || !opisWypelniony)
            {
                return;
            }

            _wybranyPriorytet.Nazwa = edNazwaPriorytet.Text;
            _wybranyPriorytet.Opis = edOpisPriorytety.Text;
            _wybranyPriorytet.Zapisz();

            //jak zmieniono kolejność to aktualizujemy kolejność także w bazie danych
            if (_zmienionoKolejnosc)
            {
                _priorytety.AktualizacjaKolejnosci();
            }
            // Cleared whether or not the order was written, so the next save writes the order only
            // after a new move.
            _zmienionoKolejnosc = false;
            // Reloads from the source, so the rows show the saved state instead of the copy in
            // memory.
            WczytajPriorytety(true);
            ZmianaDostepnoscKontrolekPrzegladanie();
        }

        /// <summary>
        /// Only returns to browse mode: the rows, the collection in memory and the order flag stay
        /// as they are.
        /// </summary>
        private void btAnuluj_Click(object sender, EventArgs e)
        {
            ZmianaDostepnoscKontrolekPrzegladanie();
        }

        #region blok dostępności kontrolek

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btNowyPriorytet_Click(object sender, EventArgs e)
        {
            _wybranyPriorytet = new CLPriorytetWz();
            ZmianaDostepnosciKontrolekEdycja();
            edNazwaPriorytet.Text = _wybranyPriorytet.Nazwa;
            edOpisPriorytety.Text = _wybranyPriorytet.Opis;
            // Takes the count of loaded levels, so with three levels listed the new one gets 3.
            _wybranyPriorytet.Kolejnosc = _priorytety.Count;
        }

        /// <summary>
        /// Needs _wybranyPriorytet to be set, since its Id is read.
        /// </summary>
        private void ZmianaDostepnosciKontrolekEdycja()
        {
            edNazwaPriorytet.Enabled = true;
            edOpisPriorytety.Enabled = true;
            // A level that has not been saved yet (Id not above zero) gets no up and down buttons.
            // The list is disabled for any edit, so no other row can be picked: the up and down
            // buttons move the edited level and Zapisz saves the typed text into it.
            if (_wybranyPriorytet.PriorytetId > 0)
            {
                btGora.Enabled = true;
                btDol.Enabled = true;
            }
            clvPriorytety.Enabled = false;
            btNowyPriorytet.Enabled = false;
            btEdytujPriorytet.Enabled = false;
            btUsunPriorytet.Enabled = false;

            btZapisz.Enabled = true;
            btAnuluj.Enabled = true;
        }

        /// <summary>
        /// Leaves the text boxes as they are; only their Enabled state changes.
        /// </summary>
        private void ZmianaDostepnoscKontrolekPrzegladanie()
        {
            clvPriorytety.Enabled = true;
            edNazwaPriorytet.Enabled = false;
            edOpisPriorytety.Enabled = false;

            btGora.Enabled = false;
            btDol.Enabled = false;

            btNowyPriorytet.Enabled = true;
            btEdytujPriorytet.Enabled = true;
            btUsunPriorytet.Enabled = true;

            btZapisz.Enabled = false;
            btAnuluj.Enabled = false;
        }

        #endregion

        private void btEdytujPriorytet_Click(object sender, EventArgs e)
        {
            // Edit mode is entered only when a row is selected.
            if (!UstawWybranyPriorytet())
            {
                return;
            }

            ZmianaDostepnosciKontrolekEdycja();
        }

        private bool UstawWybranyPriorytet()
        {
            // Cleared first, so with no selection the boxes end up empty.
            edNazwaPriorytet.Text = "";
            edOpisPriorytety.Text = "";

            if (clvPriorytety.SelectedItems == null || clvPriorytety.SelectedItems.Count == 0)
            {
                _wybranyPriorytet = null;
                return false;
            }

            _wybranyPriorytet = clvPriorytety.SelectedItems[0].Tag as CLPriorytetWz;

            edNazwaPriorytet.Text = _wybranyPriorytet?.Nazwa;
            edOpisPriorytety.Text = _wybranyPriorytet?.Opis;
            return true;
        }

        private void btUsunPriorytet_Click(object sender, EventArgs e)
        {
            if (!UstawWybranyPriorytet())
            {
                return;
            }

            // Czy na pewno usunąć?
            if (Teksty.Pytanie(2192) != DialogResult.Yes)
            {
                return;
            }

            if (_wybranyPriorytet.SprawdzCzyPriorytetUzywany())
            {
                // Ponieważ wybrany priorytet jest używany to usunięcie nie będzie możliwe.
                Teksty.Informacja(2191);
                return;
            }

            // On success the list is reloaded from the source and the boxes are emptied; on
            // failure an error message is shown and the boxes keep the text of the selected level.
            if (_wybranyPriorytet.UsunPriorytet())
            {
                WczytajPriorytety(true);
                edNazwaPriorytet.Text = "";
                edOpisPriorytety.Text = "";
                return;
            }

            Teksty.Blad(2190);
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            ContainerListViewItem poz = ZwrocElementListyAktualnieWybrany();
            if (poz == null)
            {
                return;
            }

            _wybranyPriorytet = poz.Tag as CLPriorytetWz;
            if (_wybranyPriorytet == null)
            {
                Teksty.Informacja(2189);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btGora_Click(object sender, EventArgs e)
        {
            ContainerListViewItem poz = ZwrocElementListyAktualnieWybrany();
            // Works only in edit mode, where _wybranyPriorytet is set and the selection still
            // points at the edited row.
            if (poz == null || _wybranyPriorytet == null)
            {
                return;
            }

            _wybranyPriorytet = poz.Tag as CLPriorytetWz;
            _priorytety.PrzeniesPriorytetGora(_wybranyPriorytet);

            // The reload creates new row objects, so poz is looked up again by Id before it is
            // reselected.
            WczytajPriorytety(false);  //lista pobrana już z kolejnością więc nie pobieramy ponownie tylko porównujemy Id przy odnajdywaniu pozycji z pamięci
            poz = ZwrocElementListyWybranegoElementu();
            // The Kolejnosc column sorts as integers, so an order of 10 comes after 9 rather than
            // after 1.
            clvPriorytety.Sort((int)PriorytetyKolumny.Kolejnosc, false, true);
            clvPriorytety.SetItemSelected(poz, true, true, true);
            // Marks the order so Zapisz writes it.
            _zmienionoKolejnosc = true;
        }

        private void btDol_Click(object sender, EventArgs e)
        {
            ContainerListViewItem poz = ZwrocElementListyAktualnieWybrany();
            // Same steps as the up move, in the other direction.
            if (poz == null || _wybranyPriorytet == null)
            {
                return;
            }

            _wybranyPriorytet = poz.Tag as CLPriorytetWz;
            _priorytety.PrzeniesPriorytetDol(_wybranyPriorytet);
            WczytajPriorytety(false);  //lista pobrana już z kolejnością więc nie pobieramy ponownie tylko porównujemy Id przy odnajdywaniu pozycji z pamięci
            poz = ZwrocElementListyWybranegoElementu();
            clvPriorytety.Sort((int)PriorytetyKolumny.Kolejnosc, false, true);
            clvPriorytety.SetItemSelected(poz, true, true, true);
            _zmienionoKolejnosc = true;
        }

        private ContainerListViewItem ZwrocElementListyAktualnieWybrany()
        {
            if (clvPriorytety.SelectedItems == null || clvPriorytety.SelectedItems.Count == 0)
            {
                return null;
            }

            return clvPriorytety.SelectedItems[0];
        }

        private ContainerListViewItem ZwrocElementListyWybranegoElementu()
        {
            // Matches by PriorytetId because the rows were recreated; returns null when no row has
            // that Id.
            return clvPriorytety.Items.Cast<ContainerListViewItem>().FirstOrDefault
                (
                    item => (item.Tag as CLPriorytetWz).PriorytetId == _wybranyPriorytet.PriorytetId
                );
        }

        /// <summary>
        /// Fills the edit boxes on a selection change while browsing. While a level is edited (the
        /// boxes enabled), the up and down moves reselect its row and the typed text stays.
        /// </summary>
        private void clvPriorytety_SelectedItemsChanged(object sender, EventArgs e)
        {
            if (clvPriorytety.SelectedItems.Count == 0 || edNazwaPriorytet.Enabled)
            {
                return;
            }
            var wybrany = clvPriorytety.SelectedItems[0].Tag as CLPriorytetWz;
            edNazwaPriorytet.Text = wybrany.Nazwa;
            edOpisPriorytety.Text = wybrany.Opis;
        }
    }
}
