/*
 * Lists currency exchange-rate tables of three kinds, one kind per tab ('K' on pageNBP, 'B' on
 * pageExport, 'P' on pageDetal), with the tables above and the per-currency rates of the selected
 * table below. Switching tabs sets Rodzaj, moves the one shared split container onto the new tab
 * and calls WczytajDane, which rebuilds the table list and the per-kind state (nrTabeli,
 * TabNBPzDnia) and fills each table's rate for the currency picked in the combo. Selecting a table
 * calls WczytajKursy to list every known currency's rate in that table. Adding, editing, deleting,
 * rate edits and NBP downloads go through CLKursy or ZWSlowniki and then refresh the affected
 * list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.Drawing;
using SelroTro.Slowniki;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;


namespace SelroTro.Slowniki
{
    public partial class FmTabelaKursow : Form
    {
        /// <summary>
        /// Shared data-access object for rate edits, saving and deleting tables, and downloading
        /// and storing NBP rates.
        /// </summary>
        CLKursy kursy = new CLKursy();

        /// <summary>
        /// Source of the numbered interface texts and of the error, warning, information and
        /// question boxes used below.
        /// </summary>
        CLKomunikaty Teksty;
        /// <summary>
        /// Table kind of the current tab: 'K' for pageNBP, 'B' for pageExport, 'P' for pageDetal.
        /// It is set in Load and on tab change before WczytajDane, and read by DopiszKursyWalut and
        /// btDodajTab_Click.
        /// </summary>
        char Rodzaj;
        /// <summary>
        /// Maps each kind to the NumerLiczTab of the first listed table of that kind. It is rebuilt
        /// on every WczytajDane, so it only ever holds the current tab's kind, and it feeds the add
        /// dialog.
        /// </summary>
        Dictionary<char, int> nrTabeli;
        /// <summary>
        /// True when a listed NBP ('K') table counts as current (see WczytajDane); it disables
        /// adding and blocks downloading today's rates.
        /// </summary>
        bool TabNBPzDnia;

        /// <summary>
        /// Number format with '.' as decimal separator. Rate texts have ',' replaced by '.' before
        /// parsing with it, so "4,2512" and "4.2512" both give 4.2512.
        /// </summary>
        NumberFormatInfo ni;

        public FmTabelaKursow()
        {
            // The clone is writable, so the separator can be changed without altering the
            // culture's own format object.
            CultureInfo ci = CultureInfo.InstalledUICulture;
            ni = (NumberFormatInfo)ci.NumberFormat.Clone();

            ni.NumberDecimalSeparator = ".";

            Teksty = new CLKomunikaty();

            InitializeComponent();

            // Texts are set after InitializeComponent so they replace the designer captions.
            // PrzypiszTekstydoKontrolek also adds the list columns whose positions the SubItems
            // indices below rely on.
            this.Text = Teksty.ZwrocTekst(309);
            PrzypiszTekstydoKontrolek(); 
            
            // Without the SKE right every modifying button is hidden. The add, edit and rate-edit
            // handlers, which double-click and Enter can also reach, check the right again
            // themselves.
            if (!CLAkcja.SprawdzPrawo("SKE"))
            {
                btPobierz.Visible = false;
                btDodajTab.Visible = false;
                btEdytujTab.Visible = false;
                btUsunTab.Visible = false;
                btEdytujKurs.Visible = false;
            }
        }

        private void FmTabelaKursow_Load(object sender, EventArgs e)
        {
            // The combo is filled before the first load, so the combo handler called at the end of
            // WczytajDane finds a selected currency.
            WypelnijCombo();
            // Rodzaj must be set before WczytajDane, because DopiszKursyWalut, called at its end,
            // reads it.
            Rodzaj = 'K';
            WczytajDane();
        }

        private void PrzypiszTekstydoKontrolek()
        {
            pageNBP.Text = Teksty.ZwrocTekst(278);
            pageExport.Text = Teksty.ZwrocTekst(279);
            pageDetal.Text = Teksty.ZwrocTekst(280);
            // Column order fixes the subitem indices: in clvTabela 0 is the number, 1 the date, 2
            // the rate of the combo currency; in clvKursy 0 is the symbol and 1 the rate.
            clvTabela.Columns.Add(Teksty.ZwrocTekst(281), 150, ContentAlignment.MiddleLeft).SortDataType = SortDataType.AlphanumericDigitsFirst;
            clvTabela.Columns.Add(Teksty.ZwrocTekst(232), 100, ContentAlignment.MiddleLeft).SortDataType = SortDataType.Date;
            clvTabela.Columns.Add(Teksty.ZwrocTekst(237), 60, ContentAlignment.MiddleRight);

            clvKursy.Columns.Add(Teksty.ZwrocTekst(236), 150, ContentAlignment.MiddleLeft);
            clvKursy.Columns.Add(Teksty.ZwrocTekst(237), 60, ContentAlignment.MiddleRight);

            btDodajTab.Text = ProfiResource.Dodaj;
            btEdytujTab.Text = Teksty.ZwrocTekst(252);
            btUsunTab.Text = ProfiResource.Usun;
            btEdytujKurs.Text = Teksty.ZwrocTekst(252);
            btZamknij.Text = Teksty.ZwrocTekst(109);
        }
        #region Obsługa zdarzen
        private void WypelnijCombo()
        {
            // Entries are bound with Key as the value (the currency number) and Value as the shown
            // name, then preset to CLOgolne.WalutaDomyslna.
            cBWalutaDomyslna.DataSource = new BindingSource(Waluty.ZwrocNazwyWalut(), null);
            cBWalutaDomyslna.DisplayMember = "Value";
            cBWalutaDomyslna.ValueMember = "Key";
            cBWalutaDomyslna.SelectedValue = CLOgolne.WalutaDomyslna;
        }

        private void WczytajDane()
        {
            ZWSlowniki zwSlowniki = new ZWSlowniki();

            clvKursy.Items.Clear();
            clvTabela.Items.Clear();

            // State is rebuilt from scratch, so nothing from the previously shown kind carries
            // over.
            nrTabeli = new Dictionary<char, int>();
            TabNBPzDnia = false;

            // The kind is taken from the selected tab and falls back to 'K'.
            char rodzaj = 'K';
            if (TcTabKursow.SelectedTab == pageNBP)
            {
                rodzaj = 'K';
            }
            if (TcTabKursow.SelectedTab == pageExport)
            {
                rodzaj = 'B';
            }
            if (TcTabKursow.SelectedTab == pageDetal)
            {
                rodzaj = 'P';
            }

            string[] tabele = zwSlowniki.ZwrocTabeleKursow(rodzaj);
            foreach (string t in tabele)
            {
                // Each record is a '|'-separated field list parsed by CLTabelaKursow; the check
                // below keeps only tables whose own kind matches the tab.
                CLTabelaKursow tabKursow = new CLTabelaKursow(t.Split('|'), rodzaj);
                if ((TcTabKursow.SelectedTab == pageNBP && tabKursow.Rodzaj == 'K')
                    || (TcTabKursow.SelectedTab == pageExport && tabKursow.Rodzaj == 'B')
                    || (TcTabKursow.SelectedTab == pageDetal && tabKursow.Rodzaj == 'P'))
                {
                    ContainerListViewItem item = clvTabela.Items.Add("");
                    item.Text = tabKursow.NumerTabeli;
                    item.Id = tabKursow.IdTabeli;
                    item.Tag = tabKursow;
                    item.SubItems[1].Text = tabKursow.DataObowiazywania.ToShortDateString();

                    // Only the first table of each kind, in returned order, is recorded.
                    if (!nrTabeli.ContainsKey(tabKursow.Rodzaj))
                    {
                        nrTabeli.Add(tabKursow.Rodzaj, tabKursow.NumerLiczTab);
                    }

                    // Every listed table is marked editable, so btEdytujKurs is enabled for
                    // whichever one is selected.
                    tabKursow.Edycja = true;

                    item.ForeColor = Color.Gray;

                    // A table dated today always counts as current; one dated yesterday counts
                    // only until 12:15. For example, at 11:00 yesterday's table sets the flag, but
                    // at 12:30 it does not.
                    TimeSpan czas = new TimeSpan(12, 15, 0);

                    if (tabKursow.Rodzaj == 'K')
                    {
                        if (tabKursow.DataObowiazywania.Date == DateTime.Now.Date || (tabKursow.DataObowiazywania.Date == DateTime.Now.Date.AddDays(-1) && DateTime.Now.TimeOfDay <= czas))
                        {
                            TabNBPzDnia = true;
                        }
                    }
                }
            }

            // Pre-selects the first visible table; an empty list is left with no selection.
            if (clvTabela.FirstVisibleItem != null)
            { 
                clvTabela.FirstVisibleItem.Selected = true;
            }
            
            btDodajTab.Enabled = !TabNBPzDnia;
            // Called directly to fill the third column of the freshly added rows for the combo's
            // currency.
            cBWalutaDomyslnaNBP_SelectedValueChanged(null, null);
        }

        /// <summary>
        /// Gets one currency's rate in every table of kind Rodzaj as "tableId|rate" strings, keys
        /// them by table id and writes each into the third column of the matching row. Rows with no
        /// rate show "1.0000", and a repeated table id makes Add throw.
        /// </summary>
        private void DopiszKursyWalut(ContainerListView clv, int nrWaluty)
        {
            ZWSlowniki zwSlowniki = new ZWSlowniki();

            Dictionary<int, decimal> plKursy = new Dictionary<int, decimal>();

            string[] kursyW = zwSlowniki.ZwrocKursyWalut(nrWaluty, Rodzaj);
            foreach (string k in kursyW)
            {
                string[] kurs = k.Split('|');
                plKursy.Add(kurs[0].ToInt(), kurs[1].ToDecimal());
            }

            foreach (ContainerListViewItem item in clv.Items)
            {
                if (plKursy.ContainsKey(item.Id))
                {
                    item.SubItems[2].Text = plKursy[item.Id].ToString("### ##0.0000");
                }
                else
                {
                    item.SubItems[2].Text = "1.0000";
                }
            }
        }

        /// <summary>
        /// Returning on an empty selection keeps the [0] indexing below in range. Without the right
        /// the edit button stays hidden, so its state is not touched.
        /// </summary>
        private void tvTabela_SelectedItemsChanged(object sender, EventArgs e)
        {
            if (clvTabela.SelectedItems.Count == 0)
            {
                return;
            }
            WczytajKursy();
            if (!CLAkcja.SprawdzPrawo("SKE"))
            {
                return;
            }
            btEdytujKurs.Enabled = ((CLTabelaKursow)clvTabela.SelectedItems[0].Tag).Edycja;
        }

        /// <summary>
        /// Needs a selected table. Every currency from Waluty.ZwrocWaluty gets a row, including
        /// currencies without a rate in this table.
        /// </summary>
        private void WczytajKursy()
        {
            clvKursy.Items.Clear();

            ZWSlowniki zwSlowniki = new ZWSlowniki();

            string[] kursArr = zwSlowniki.ZwrocKursyWalut(clvTabela.SelectedItems[0].Id);
            Dictionary<int, decimal> kursy = StworzSlownik(kursArr);

            foreach (KeyValuePair<int, CLWaluta> w in Waluty.ZwrocWaluty())
            {
                string nazwa = w.Value.Symbol;

  
                // Currencies with no stored rate in this table are shown at 1.
                decimal kurs = 1;

                if (kursy.ContainsKey(w.Key))
                {
                    kurs = kursy[w.Key];
                }

                ContainerListViewItem item = clvKursy.Items.Add("");
                item.Text = nazwa;
                item.Id = w.Key;

                // This text is parsed back by btEdytujKurs_Click as the dialog's starting value.
                item.SubItems[1].Text = kurs.ToString("### ##0.0000");
            }
            if (clvKursy.Items.Count > 0)
            {
                clvKursy.FirstVisibleItem.Selected = true;
            }
        }

        /// <summary>
        /// Turns "id|rate" strings into a map, for example "3|4,2512" into key 3 with value 4.2512.
        /// A repeated id makes Add throw.
        /// </summary>
        private Dictionary<int, decimal> StworzSlownik(string[] dane)
        {
            Dictionary<int, decimal> slownik = new Dictionary<int, decimal>();
            foreach (string d in dane)
            {
                string[] wartosci = d.Split('|');
                slownik.Add(int.Parse(wartosci[0]), decimal.Parse(wartosci[1].Replace(',', '.'), ni));
            }

            return slownik;
        }
        #endregion

        /// <summary>
        /// Runs on combo changes and at the end of WczytajDane. A value that does not parse as int
        /// leaves the third column unchanged.
        /// </summary>
        private void cBWalutaDomyslnaNBP_SelectedValueChanged(object sender, EventArgs e)
        {
            int nrWaluty;
            if (int.TryParse(cBWalutaDomyslna.SelectedValue.ToString(), out nrWaluty))
            {
                DopiszKursyWalut(clvTabela, nrWaluty);
            }
        }
        #region Obsługa BD
        private void btDodajTab_Click(object sender, EventArgs e)
        {
            // Double-click calls this directly, so the right and the current-table block that hide
            // and disable the button are checked here too.
            if (!CLAkcja.SprawdzPrawo("SKE") || TabNBPzDnia)
            {
                return;
            }
            // TryGetValue leaves 0 when no table of this kind is listed.
            int numerTabeli = 0;
            nrTabeli.TryGetValue(Rodzaj, out numerTabeli);

            FmEdycjaTabKursow fmEdKursu = new FmEdycjaTabKursow(Rodzaj, numerTabeli);
            if (fmEdKursu.ShowDialog() == DialogResult.OK)
            {
                // The new table is saved under the current tab's kind together with its effective
                // and publication dates.
                ZapiszEdytujTabeleKursow(Rodzaj, fmEdKursu.tabKursow.NumerTabeli, 
                    fmEdKursu.tabKursow.DataObowiazywania, fmEdKursu.tabKursow.DataPublikacji);
            }
        }

        private void btEdytujTab_Click(object sender, EventArgs e)
        {
            if (!CLAkcja.SprawdzPrawo("SKE"))
            {
                return;
            }
            if (clvTabela.SelectedItems.Count == 0)
            {
                return;
            }
            // The dialog starts from the listed table object kept in Tag. Only the id, number and
            // effective date are passed on for the update.
            FmEdycjaTabKursow fmEdKursu = new FmEdycjaTabKursow((CLTabelaKursow)clvTabela.SelectedItems[0].Tag);
            if (fmEdKursu.ShowDialog() == DialogResult.OK)
            {
                EdytujTabKursow(fmEdKursu.tabKursow.IdTabeli, fmEdKursu.tabKursow.NumerTabeli, fmEdKursu.tabKursow.DataObowiazywania);
            }
        }

        private void btUsunTab_Click(object sender, EventArgs e)
        {
            if (clvTabela.SelectedItems.Count == 0)
            {
                return;
            }
            // Text 288 has {0} replaced by the selected table's number, and the table is deleted
            // only on Yes.
            if (Teksty.Pytanie(Teksty.ZwrocTekst(288).Replace("{0}", clvTabela.SelectedItems[0].Text)) == DialogResult.Yes)
            {
                UsunTabKursow(((CLTabelaKursow)clvTabela.SelectedItems[0].Tag).IdTabeli);
            }
        }

        private void btEdytujKurs_Click(object sender, EventArgs e)
        {
            if (!CLAkcja.SprawdzPrawo("SKE"))
            {
                return;
            }

            if(clvKursy.SelectedItems.Count == 0)
            {
                return;
            }

            // The starting value is read back from the shown rate text and normalised to '.'
            // before parsing.
            FmEdycjaKursu fmEdKursu = new FmEdycjaKursu(decimal.Parse(clvKursy.SelectedItems[0].SubItems[1].Text.Replace(',', '.'), ni));
            if (fmEdKursu.ShowDialog() == DialogResult.OK)
            {
                // The rate is stored for the selected table and the selected currency. clvKursy
                // rows come from clvTabela's selection, so that selection is relied on here.
                EdytujKurs(((CLTabelaKursow)clvTabela.SelectedItems[0].Tag).IdTabeli, clvKursy.SelectedItems[0].Id, fmEdKursu.kurs);
            }

            // The rate list is reloaded whether or not the dialog was confirmed.
            WczytajKursy();
        }

        #endregion

        private void TcTabKursow_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (TcTabKursow.SelectedTab == pageNBP)
            {
                Rodzaj = 'K';
            }
            if (TcTabKursow.SelectedTab == pageExport)
            {
                Rodzaj = 'B';
            }
            if (TcTabKursow.SelectedTab == pageDetal)
            {
                Rodzaj = 'P';
            }

            // One split container serves all tabs; reparenting moves both lists and their buttons
            // onto the chosen tab, while the download panel stays on pageNBP.
            splConDane.Parent = TcTabKursow.SelectedTab;

            WczytajDane();
        }
        #region Obsługa BD

        /// <summary>
        /// Shows error 283 on failure and returns the result, which the caller does not use.
        /// </summary>
        private bool EdytujKurs(int idTabeli, int nrWaluty, decimal kurs)
        {
            bool zwrot;
            zwrot = kursy.EdytujKurs(idTabeli, nrWaluty, kurs);

            if (!zwrot)
            {
                Teksty.Blad(283);  
            }
            return zwrot;
        }
        

        private void EdytujTabKursow(int idTab, string numerTabeli, DateTime dataObowiazywania)
        {
            ZWSlowniki zwSlowniki = new ZWSlowniki();
            if (!zwSlowniki.EdytujTabKursow(idTab, numerTabeli, dataObowiazywania))
            {
                Teksty.Blad(284); 
            }
            WczytajDane();
        }

        /// <summary>
        /// A result of -1 means failure and shows error 285. The list is reloaded either way.
        /// </summary>
        private int ZapiszEdytujTabeleKursow(char rodzaj, string numerTabeli, DateTime dataObowiazywania, DateTime dataPublikacji)
        {
            int zwrot;
            zwrot = kursy.ZapiszEdytujTabeleKursow(rodzaj, numerTabeli, dataObowiazywania, dataPublikacji);

            if (zwrot == -1)
            {
                Teksty.Blad(285);  
            }

            WczytajDane();
            return zwrot;
        }

        private void UsunTabKursow(int idTab)
        {
            if (!kursy.UsunTabKursow(idTab))
            {
                Teksty.Blad(286);  
            }
            WczytajDane();
        }
        #endregion

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btPobierz_Click(object sender, EventArgs e)
        {
            // Downloading is refused only when a current NBP table exists and the picked date is
            // today; any other date proceeds.
            if (TabNBPzDnia)
            {
                if (edData.Value.Date == DateTime.Now.Date)
                {
                    Teksty.Uwaga(289);
                    return;
                }
            }

            // A small progress form stays open while the download runs.
            FmProgressMaly fmPM = new FmProgressMaly();
            fmPM.Pokaz();
            DataSet ds = kursy.PobierzKursyNBP(edData.Value);
            fmPM.Zamknij();

            // An empty DataSet means no rates were found for that date, so a message is shown and
            // nothing is saved.
            if (ds.Tables.Count == 0)
            {
                Teksty.Informacja(287);  
            }
            else
            {
                kursy.ZapiszKursyNbp(ds);
            }

            WczytajDane();
        }

        private void tvKursyNBP_DoubleClick(object sender, EventArgs e)
        {
            if (clvKursy.SelectedItems.Count != 0)
            {
                btEdytujKurs_Click(null, null);

            }
        }

        /// <summary>
        /// A double-click with no table selected adds a table; otherwise it edits the selected one.
        /// </summary>
        private void clvTabela_DoubleClick(object sender, EventArgs e)
        {
            if (clvTabela.SelectedItems.Count == 0)
            {
                btDodajTab_Click(null, null);
            }
            else
            {
                btEdytujTab_Click(null, null);
            }
        }

        /// <summary>
        /// Enter edits the selected table, the same as the edit button.
        /// </summary>
        private void clvTabela_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btEdytujTab_Click(null, null);
            }
        }

        /// <summary>
        /// Enter edits the selected rate, the same as the rate edit button.
        /// </summary>
        private void clvKursy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btEdytujKurs_Click(null, null);
            }
        }
    }
}
