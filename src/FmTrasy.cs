/*
 * Shows two lists side by side in a split view: routes on top, deliveries below, each filled from
 * a new ZWTrasyDostawy instance into a ContainerListView whose rows keep the loaded CLTrasa or
 * CLDostawa in Tag and its id in Id. Toolbar buttons, context menu items, double click and Enter
 * all reach the same add, edit, delete and export handlers for their list. Each handler opens a
 * modal editor or a confirmation, calls one ZWTrasyDostawy method, and on success reloads only the
 * list it changed. Export writes the strings returned for the selected row to a chosen CSV file,
 * one per line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Formularz słownika tras i dostaw
    /// </summary>
    public partial class FmTrasy : Form
    {
       //akcje
        private CLAkcja anDodaj = null;
        private CLAkcja anEdytuj = null;
        private CLAkcja anDodajDost = null;
        private CLAkcja anEdytujDost = null;
        private CLAkcja anUsun = null;
        private CLAkcja anUsunDost = null;
        private CLAkcja anEksportTrasa;
        private CLAkcja anEksportDostawa;

        //klasy
        private CLKomunikaty Teksty = null;

        public FmTrasy()
        {
            // InitializeComponent must run first so every control field exists before captions,
            // columns and actions are set on them.
            InitializeComponent();

            // Teksty supplies every caption, column header and message on this form by numeric id,
            // so it must exist before any ZwrocTekst call below.
            Teksty = new CLKomunikaty();

            this.Text = Teksty.ZwrocTekst(1053);
            lbTrasy.Text = Teksty.ZwrocTekst(1056);
            lbDostawa.Text = Teksty.ZwrocTekst(1057);

            // Columns are added in the order that WczytajDane fills SubItems[0..5], so inserting
            // or moving a column here means changing those indices too.
            clvTrasa.Columns.Add(Teksty.ZwrocTekst(207), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvTrasa.Columns.Add(ProfiResource.Nazwa, 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvTrasa.Columns.Add(Teksty.ZwrocTekst(176), 200, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvTrasa.Columns.Add(Teksty.ZwrocTekst(290), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvTrasa.Columns.Add(Teksty.ZwrocTekst(1758), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvTrasa.Columns.Add("Koszt transportu", 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;

            // These five columns match SubItems[0..4] written in WczytajDaneDost.
            clvDostawa.Columns.Add(ProfiResource.Nazwa, 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvDostawa.Columns.Add(Teksty.ZwrocTekst(499), 70, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvDostawa.Columns.Add(Teksty.ZwrocTekst(176), 200, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvDostawa.Columns.Add(Teksty.ZwrocTekst(1052), 70, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvDostawa.Columns.Add(Teksty.ZwrocTekst(207), 70, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;

            //akcje
            CLActionList listaAkcji = new CLActionList();
            // Each action links a context menu item with its toolbar button; the Click handlers
            // themselves are wired in the designer, so both controls already call the same method.
            anDodaj = listaAkcji.Dodaj("anDodaj", null, cmiDodaj, btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj, "");
            anEdytuj = listaAkcji.Dodaj("anEdytuj", null, cmiEdytuj, btEdytuj, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252), "");
            anUsun = listaAkcji.Dodaj("anUsun", null, cmiUsun, btUsun, ProfiResource.Usun, ProfiResource.Usun, "");
            anUsunDost = listaAkcji.Dodaj("anUsunDost", null, cmiUsunDost, btUsunDost, ProfiResource.Usun, ProfiResource.Usun, "");
            anDodajDost = listaAkcji.Dodaj("anDodajDost", null, cmiDodajDost, btDodajDost, ProfiResource.Dodaj, ProfiResource.Dodaj, "");
            anEdytujDost = listaAkcji.Dodaj("anEdytujDost", null, cmiEdytujDost, btEdytujDost, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252), "");
            anEksportTrasa = listaAkcji.Dodaj("anEksportTrasa", null, cmiEksport, btEksportTrasy, Teksty.ZwrocTekst(2181), Teksty.ZwrocTekst(2181), "");
            anEksportDostawa = listaAkcji.Dodaj("anEksportDostawa", null, cmiEksportDost, btEksportDost, Teksty.ZwrocTekst(2181), Teksty.ZwrocTekst(2181), "");
            
            btZamknij.Text = Teksty.ZwrocTekst(109);

            // Both lists are filled only after their columns exist, since the loaders write into
            // fixed subitem positions.
            WczytajDane();
            WczytajDaneDost();
        }

        /// <summary>
        /// Wczytanie danych z bazy do górnej listy
        /// </summary>
        private void WczytajDane()
        {
            // A fresh ZWTrasyDostawy is created on every load; no instance is kept in a field.
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();

            // BeginUpdate with the matching EndUpdate at the end batches the clear and all
            // additions into one repaint.
            clvTrasa.BeginUpdate();
            clvTrasa.Items.Clear();

			DataTable Dane = zwrotnica.ZwrocTabeleTras();

			ContainerListViewItem item;
            CLTrasa trasa;
            foreach (DataRow wiersz in Dane.Rows)
            {
				// Each DataRow from ZwrocTabeleTras becomes one CLTrasa, which then supplies the
				// cell texts.
				trasa = new CLTrasa(wiersz);
                item = clvTrasa.Items.Add("");
                item.SubItems[0].Text = trasa.Symbol;
                item.SubItems[1].Text = trasa.Nazwa;
                // Only CRLF pairs are replaced, keeping a multi-line description on one row:
                // "a\r\nb" shows as "a b", while a lone "\n" stays as it is.
                item.SubItems[2].Text = trasa.Opis.Replace("\r\n", " ");
                item.SubItems[3].Text = trasa.Priorytet;
                item.SubItems[4].Text = trasa.Przewoznik;
                item.SubItems[5].Text = trasa.KosztTransportu;
                // Id is what btEdytuj_Click passes to EdytujTrasa; Tag is what the editor, delete
                // and export read, and both come from the same IdTrasy.
                item.Id = trasa.IdTrasy;
                item.Tag = trasa;
            }
            // After a reload the first visible row is selected, so the edit and delete handlers
            // have a row to act on when the list is not empty.
            if (clvTrasa.FirstVisibleItem != null) clvTrasa.FirstVisibleItem.Selected = true;
            // The edit and delete toolbar buttons are enabled only while the list has rows.
            btEdytuj.Enabled = clvTrasa.Items.Count != 0;
            btUsun.Enabled = btEdytuj.Enabled;
            clvTrasa.EndUpdate();
        }

        /// <summary>
        /// Wczytanie danych z bazy do dolnej listy
        /// </summary>
        private void WczytajDaneDost()
        {
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            clvDostawa.BeginUpdate();
            clvDostawa.Items.Clear();

			  // Rows come from ZwrocTabelaDostawa and are wrapped one by one in CLDostawa.
			  DataTable Dane = zwrotnica.ZwrocTabelaDostawa();
			  ContainerListViewItem item;
            CLDostawa dostawa;
			foreach (DataRow wiersz in Dane.Rows)
            {
				dostawa = new CLDostawa(wiersz);
                item = clvDostawa.Items.Add("");
                item.SubItems[0].Text = dostawa.Nazwa;
                item.SubItems[1].Text = dostawa.Godzina;
                item.SubItems[2].Text = dostawa.Opis.Replace("\r\n", " ");
                // Rodzaj is shown through ToString, so the cell shows whatever text that value
                // produces.
                item.SubItems[3].Text = dostawa.Rodzaj.ToString();
                item.SubItems[4].Text = dostawa.Symbol;
                // As with routes, Id feeds EdytujDostawa and Tag feeds the editor, delete and
                // export.
                item.Id = dostawa.IdDostawy;
                item.Tag = dostawa;
            }

            if (clvDostawa.FirstVisibleItem != null) clvDostawa.FirstVisibleItem.Selected = true;
            // Same rule as the route list: edit and delete buttons follow whether any rows are
            // loaded.
            btEdytujDost.Enabled = clvDostawa.Items.Count != 0;
            btUsunDost.Enabled = btEdytujDost.Enabled;
            clvDostawa.EndUpdate();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();

            // Passing null opens the route editor for a new record; its fields are read back from
            // fmEdycjaTrasa.Trasa only after OK.
            FmEdycjaTrasa fmEdycjaTrasa = new FmEdycjaTrasa(null);
            if (fmEdycjaTrasa.ShowDialog() == DialogResult.OK)
            {
                bool wynik = zwrotnica.ZapiszTrasa(fmEdycjaTrasa.Trasa.Symbol, fmEdycjaTrasa.Trasa.Nazwa, fmEdycjaTrasa.Trasa.Opis, fmEdycjaTrasa.Trasa.Priorytet, fmEdycjaTrasa.Trasa.Przewoznik, fmEdycjaTrasa.Trasa.KosztTransportu);
                // ZapiszTrasa reports success as a bool; on false the list is left unchanged and
                // an error text is shown.
                if (wynik)
                {
                    WczytajDane();
                }
                else
                {
                    Teksty.Blad(Teksty.ZwrocTekst(1761));
                }
            }
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvTrasa.SelectedItems.Count == 0)
                return;
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            // The progress window is created up front but shown only when the editor returns
            // changed entries in ListaUpdate.
            FmProgressMaly FmPostep = new FmProgressMaly(2);

            // The editor receives the CLTrasa stored in the selected row's Tag; the row's Id is
            // then used as the key for EdytujTrasa.
            FmEdycjaTrasa fmEdycjaTrasa = new FmEdycjaTrasa((CLTrasa)clvTrasa.SelectedItems[0].Tag);

            if (fmEdycjaTrasa.ShowDialog() == DialogResult.OK)
            {
                if (zwrotnica.EdytujTrasa(clvTrasa.SelectedItems[0].Id, fmEdycjaTrasa.Trasa.Symbol, fmEdycjaTrasa.Trasa.Nazwa, fmEdycjaTrasa.Trasa.Opis, fmEdycjaTrasa.Trasa.Priorytet, fmEdycjaTrasa.Trasa.Przewoznik, fmEdycjaTrasa.Trasa.KosztTransportu))
                {
                    // The second update, AktualizujTrasaKodKontrahenci, runs only after
                    // EdytujTrasa succeeded and only for a non-empty ListaUpdate, with the sales
                    // user id from CLOgolne.
                    if (fmEdycjaTrasa.ListaUpdate != null &&  fmEdycjaTrasa.ListaUpdate.Count > 0)
                    {
                        FmPostep.Pokaz();
                        // If this second call fails, the progress window is closed, an error is
                        // shown and the method returns before WczytajDane, so the list is not
                        // reloaded on that path.
                        if (zwrotnica.AktualizujTrasaKodKontrahenci(fmEdycjaTrasa.ListaUpdate.ToArray(), CLOgolne.UzytkownikSprzedazyId) == false)
                        {
                            FmPostep.Zamknij();
                            Teksty.Blad(Teksty.ZwrocTekst(1762));
                            return;
                        }
                        FmPostep.Zamknij();
                    }

                    WczytajDane();
                }
                else
                {
                    Teksty.Blad(Teksty.ZwrocTekst(1762));
                }
            }
        }

        private void clvTrasa_DoubleClick(object sender, EventArgs e)
        {
            if (clvTrasa.SelectedItems.Count == 0)
                return;
            // The selection check is repeated inside btEdytuj_Click; null sender and args are
            // passed since that handler ignores them.
            btEdytuj_Click(null, null);
        }

        private void clvTrasa_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape works in two steps: the first press clears an active filter and marks the key
            // handled, and a press with an empty filter closes the form.
            if (e.KeyCode == Keys.Escape)
            {
                if (filterTextBox1.Text.Length !=0)
                {
                    clvTrasa.ResetFilter(true);
                    e.Handled = true;
                }
                else
                {
                    btZamknij_Click(null, null);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter opens the editor for the selected row; with no selection btEdytuj_Click
                // simply returns.
                btEdytuj_Click(null, null);
            }
        }

        private void btDodajDost_Click(object sender, EventArgs e)
        {
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            // A null CLDostawa opens the delivery editor in add mode.
            FmEdytujDostawy fmdodaj = new FmEdytujDostawy(null);

            if (fmdodaj.ShowDialog() == DialogResult.OK)
            {
                // ZapiszDostawa returns an int: 1 reloads the delivery list, -1 and 0 each show
                // their own error text, and any other value does nothing.
                int wynik = zwrotnica.ZapiszDostawa(fmdodaj.Dostawa.Nazwa, fmdodaj.Dostawa.Godzina,
                    fmdodaj.Dostawa.Dzien, fmdodaj.Dostawa.Opis, fmdodaj.Dostawa.Rodzaj, fmdodaj.Dostawa.Symbol);
                if (wynik == 1)
                {
                    WczytajDaneDost();
                }
                if (wynik == -1)
                    Teksty.Blad(Teksty.ZwrocTekst(1763));
                if (wynik == 0)
                    Teksty.Blad(Teksty.ZwrocTekst(2176));
            }
        }

        private void btEdytujDost_Click(object sender, EventArgs e)
        {
            if (clvDostawa.SelectedItems.Count == 0)
                return;
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
			
            // The delivery editor gets the selected row's CLDostawa; Id from the same row becomes
            // the key for EdytujDostawa.
            FmEdytujDostawy fmEdytuj = new FmEdytujDostawy((CLDostawa)clvDostawa.SelectedItems[0].Tag);
			
            if (fmEdytuj.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // On true only the delivery list is reloaded; the route list is untouched.
                if (zwrotnica.EdytujDostawa(clvDostawa.SelectedItems[0].Id, fmEdytuj.Dostawa.Nazwa, fmEdytuj.Dostawa.Godzina, fmEdytuj.Dostawa.Dzien, fmEdytuj.Dostawa.Opis, fmEdytuj.Dostawa.Rodzaj, fmEdytuj.Dostawa.Symbol))
                {
                    WczytajDaneDost();
                }
				else
				{
                    Teksty.Blad(Teksty.ZwrocTekst(1764));
				}
			}
        }

        private void clvDostawa_DoubleClick(object sender, EventArgs e)
        {
            if (clvDostawa.SelectedItems.Count == 0)
                return;
            btEdytujDost_Click(null, null);
        }

        private void clvDostawa_KeyDown(object sender, KeyEventArgs e)
        {
            // Same two-step Escape as the route list, using this list's own filter box.
            if (e.KeyCode == Keys.Escape)
            {
                if (filterTextBox2.Text.Length !=0)
                {
                    clvDostawa.ResetFilter(true);
                    e.Handled = true;
                }
                else
                {
                    btZamknij_Click(null, null);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                btEdytujDost_Click(null, null);
            }
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvTrasa.SelectedItems.Count == 0)
                return;
            // Nothing is deleted unless the user answers Yes to the confirmation.
            if (Teksty.Pytanie(2179) != DialogResult.Yes)
                return;
            CLTrasa trasa = (CLTrasa)clvTrasa.SelectedItems[0].Tag;
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            // UsunTrase returns 1 to reload, -1 for an error message and 0 for a warning message;
            // other values leave the list as it is.
            int wynik = zwrotnica.UsunTrase(trasa.IdTrasy);
            if (wynik == 1)
            {
                WczytajDane();
            }
            if (wynik == -1)
                Teksty.Blad(Teksty.ZwrocTekst(1762));
            if (wynik == 0)
                Teksty.Uwaga(Teksty.ZwrocTekst(2178));
        }

        private void btUsunDost_Click(object sender, EventArgs e)
        {
            if (clvDostawa.SelectedItems.Count == 0)
                return;

            // Deletion of a delivery also waits for a Yes answer.
            if (Teksty.Pytanie(2180) != DialogResult.Yes)
                return;
            CLDostawa dostawa = (CLDostawa)clvDostawa.SelectedItems[0].Tag;
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            // UsunDostawe uses the same result codes as UsunTrase: 1 reloads, -1 shows an error, 0
            // shows a warning.
            int wynik = zwrotnica.UsunDostawe(dostawa.IdDostawy);
            if (wynik == 1)
            {
                WczytajDaneDost();
            }
            if (wynik == -1)
                Teksty.Blad(Teksty.ZwrocTekst(1763));
            if (wynik == 0)
                Teksty.Uwaga(Teksty.ZwrocTekst(2177));
        }

        private void btEksportTrasy_Click(object sender, EventArgs e)
        {
            if (clvTrasa.SelectedItems.Count == 0)
                return;
            CLTrasa trasa = (CLTrasa)clvTrasa.SelectedItems[0].Tag;
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            // An empty result ends the export before any file dialog is shown.
            String[] kontrahenci = zwrotnica.ZaladujKontrahentowDlaTrasy(trasa.IdTrasy);
            if (kontrahenci.Length == 0)
                return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Pliki CSV|*.csv";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return;

            // The chosen file is overwritten (append is false) using Encoding.Default, and each
            // returned string becomes one line.
            System.IO.StreamWriter file = new System.IO.StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Default);
            foreach (String k in kontrahenci)
                file.WriteLine(k);
            file.Close();
        }

        private void btEksportDost_Click(object sender, EventArgs e)
        {
            if (clvDostawa.SelectedItems.Count == 0)
                return;
            CLDostawa dostawa = (CLDostawa)clvDostawa.SelectedItems[0].Tag;
            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            // Delivery export follows the same path as route export, keyed by IdDostawy.
            String[] kontrahenci = zwrotnica.ZaladujKontrahentowDlaDostawy(dostawa.IdDostawy);
            if (kontrahenci.Length == 0)
                return;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Pliki CSV|*.csv";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // As for routes, the file is replaced, not appended to, and written with
            // Encoding.Default.
            System.IO.StreamWriter file = new System.IO.StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.Default);
            foreach (String k in kontrahenci)
                file.WriteLine(k);
            file.Close();
        }

        private void routeAndDeliveryTemplates_Click(object sender, EventArgs e)
        {
            // The templates window is modal, and neither list is reloaded after it closes.
            var form = new FmSzablonyTrasIDostaw();
            form.ShowDialog();
        }
    }
}
