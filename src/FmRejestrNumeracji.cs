/*
 * Loads every document numbering row, groups the rows by register id, and shows the registers in
 * the left list and the chosen register's per-document-type settings in the right list.
 * WczytajDane rebuilds both dictionaries from the data source and hands over to
 * WypelnijGrupyRejestrow, which re-lists the registers and restores a selection; that selection
 * fires the handler that fills the right list. Adding, deleting and a confirmed edit each end by
 * calling WczytajDane, so the view is reloaded from stored data rather than patched in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Slowniki
{
    public partial class FmRejestrNumeracji : Form
    {
        /// <summary>
        /// Shows every question, warning and error this form raises, by numeric id or by literal
        /// text.
        /// </summary>
        private CLKomunikaty Teksty;
        /// <summary>
        /// Register id to its display label: id 0 shows as "Domyślny", any other id as its number
        /// in text.
        /// </summary>
        Dictionary<int, string> ListaRejestrow;
        /// <summary>
        /// Register id to its numbering rows, kept in the order the data source returned them.
        /// </summary>
        Dictionary<int, List<CLRejestrNumeracji>> RejestryNumeracji;
        /// <summary>
        /// Document-type character to the name shown in the Dokument column; WypelnijDane indexes
        /// it directly, so a type missing here throws KeyNotFoundException.
        /// </summary>
        Dictionary<char, string> RodzajDok;

        public FmRejestrNumeracji()
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();
            RodzajDok = CLOgolne.SlownikRodzDokumentow();
            // Runs before the form is shown, so no register is selected yet and
            // WypelnijGrupyRejestrow falls back to the current branch's register.
            WczytajDane();
        }

        private void WczytajDane()
        {
            // Fresh dictionaries on each call, so registers removed from the database also vanish
            // from the view.
            RejestryNumeracji = new Dictionary<int, List<CLRejestrNumeracji>>();
            ListaRejestrow = new Dictionary<int, string>();
            CLRejestrNumeracji Numeracja;
            foreach (DataRow DR in new ZWDokument().ZwrocNumeracjeDokumenty().Rows)
            {
                Numeracja = new CLRejestrNumeracji(DR);
                // A null or non-numeric num_id makes int.Parse throw FormatException.
                int Numer_rejestru = int.Parse(DR["num_id"].ToString());
                // Example: rows with num_id 0, 0, 3 produce two entries, "Domyślny" and "3".
                if (!ListaRejestrow.ContainsKey(Numer_rejestru)) ListaRejestrow.Add(Numer_rejestru, Numer_rejestru == 0 ? "Domyślny" : Numer_rejestru.ToString());
                List<CLRejestrNumeracji> NumeracjaTemp;
                if (!RejestryNumeracji.TryGetValue(Numer_rejestru, out NumeracjaTemp))
                {
                    NumeracjaTemp = new List<CLRejestrNumeracji>();
                    RejestryNumeracji.Add(Numer_rejestru, NumeracjaTemp);
                }
                NumeracjaTemp.Add(Numeracja);
            }
            WypelnijGrupyRejestrow();
        }
        

        private void WypelnijGrupyRejestrow()
        {
            ContainerListViewItem Item, AktualnyRejestr = null;
            int Id_Aktualnego_rejestru;
            // Reusing the selected id across reloads keeps the user on the same register after an
            // add, edit or delete.
            if (clvRejestryNumeracja.SelectedItems.Count != 0)
            {
                Id_Aktualnego_rejestru = clvRejestryNumeracja.SelectedItems[0].Id;
            }
            else
            {
                // With nothing selected, the register assigned to the currently chosen branch is
                // preselected; this lookup throws if that branch is absent from the dictionary.
                Id_Aktualnego_rejestru = CLListaFilii.ZwrocSlownikIdFilia(false)[CLOgolne.AktualnieWybranaFilia].Rejnum_id;
            }

            clvRejestryNumeracja.BeginUpdate();
            clvRejestryNumeracja.Items.Clear();
            foreach (int Numer_rejestru in ListaRejestrow.Keys)
            {
                Item = clvRejestryNumeracja.Items.Add("");
                Item.Id = Numer_rejestru;
                Item.SubItems[0].Text = ListaRejestrow[Numer_rejestru];
                if (Id_Aktualnego_rejestru == Numer_rejestru)
                {
                    AktualnyRejestr = Item;
                }
            }
            clvRejestryNumeracja.EndUpdate();
            // Selecting only after EndUpdate raises SelectedItemsChanged, which fills the document
            // list for that register. If no register matches (the selected one was deleted),
            // nothing is selected and the document list is emptied.
            if (AktualnyRejestr != null) AktualnyRejestr.Selected = true;
            else clvNumeracjaDok.Items.Clear();
        }

        private void WypelnijDane(int numer_rejestru)
        {
            clvNumeracjaDok.BeginUpdate();
            clvNumeracjaDok.Items.Clear();
            // Ids here come only from ListaRejestrow, which is built in the same loop as
            // RejestryNumeracji, so the key is present.
            foreach (CLRejestrNumeracji NumeracjaDok in RejestryNumeracji[numer_rejestru])
            {
                ContainerListViewItem Item = clvNumeracjaDok.Items.Add("");
                Item.Tag = NumeracjaDok;
                // Hidden column 0 holds the type character, columns 1 to 3 show name, format and
                // next number, and hidden column 4 holds the reset setting.
                Item.SubItems[0].Text = NumeracjaDok.Rodzaj_dok.ToString();
                Item.SubItems[1].Text = RodzajDok[NumeracjaDok.Rodzaj_dok];
                Item.SubItems[2].Text = NumeracjaDok.Format;
                Item.SubItems[3].Text = NumeracjaDok.Numer.ToString();
                Item.SubItems[4].Text = NumeracjaDok.Zerowanie.ToString();
            }
            clvNumeracjaDok.EndUpdate();
            clvNumeracjaDok.Sort(1, false, true);
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            // A document row can only be selected after a register was selected, which is what
            // makes the register lookup below succeed.
            if (clvNumeracjaDok.SelectedItems.Count == 0) return;
            // The editor receives the row object and the register id; its changes are read back by
            // the reload, not copied into the list.
            FmEdycjaRejestruNumeracji Edycja = new FmEdycjaRejestruNumeracji((CLRejestrNumeracji)clvNumeracjaDok.SelectedItems[0].Tag, clvRejestryNumeracja.SelectedItems[0].Id);
            if (Edycja.ShowDialog() == DialogResult.OK)
                WczytajDane();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void clvNumeracjaDok_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(sender, new EventArgs());
        }

        private void clvNumeracjaDok_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btEdytuj_Click(sender, new EventArgs());
        }

        private void FmRejestrNumeracji_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape closes the form from any focused control.
            if (e.KeyCode == Keys.Escape)
            {
                btZamknij_Click(sender, new EventArgs());
                e.Handled = true;
            }
        }

        private void clvRejestryNumeracja_SelectedItemsChanged(object sender, EventArgs e)
        {
            // An emptied selection leaves the document list as it is.
            if (clvRejestryNumeracja.SelectedItems.Count != 0)
                WypelnijDane(clvRejestryNumeracja.SelectedItems[0].Id);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            if (Teksty.Pytanie(938) != DialogResult.Yes) return;
            // A return value of -1 is treated as failure to create the register.
            if (new ZWDokument().UtworzNowyRejestrNumeracji() == -1)
            {
                Teksty.Blad(939);
                return;
            }
            WczytajDane();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvRejestryNumeracja.SelectedItems.Count == 0) return;
            int NumerRejestruSel = clvRejestryNumeracja.SelectedItems[0].Id;
            // Register 0 is the default and can never be deleted.
            if (NumerRejestruSel == 0)
            {
                Teksty.Uwaga("Nie można usunąć domyślnego rejestru numeracji");
                return;
            }
            if (Teksty.Pytanie(940) != DialogResult.Yes) return;
            // Deletion is refused while any branch still uses the register, naming the first such
            // branch found.
            foreach (CLFilia Filia in CLListaFilii.ZwrocWszystkieFilie().Values)
            {
                if (Filia.Rejnum_id == NumerRejestruSel)
                {
                    Teksty.Uwaga("Nie można usunąć rejestru numeracji.Rejestr " + NumerRejestruSel.ToString() + " obsługuje filie " + Filia.Nazwa);
                    return;
                }
            }
            if (!(new ZWDokument().UsunRejestrNumeracji(NumerRejestruSel)))
            {
                Teksty.Blad("Wystapił bład podczas usuwania rejestru numeracji. Skontaktuj sie z administratorem");
                return;
            }
            WczytajDane();
        }
    }
}
