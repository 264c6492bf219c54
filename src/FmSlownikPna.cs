/*
 * Shows the postal code (PNA) dictionary as a paged, sortable and filterable list, and lets the
 * user add, edit and delete entries. Rows come from CLSlownikPna.Instancja: Init clears the list
 * and reloads it from offset 0 using the sort column, sort direction and filter held in fields,
 * which the header-click and search handlers set before calling it. When the list raises
 * ZmianaStrony for an arrow or page key, StronaWdol or StronaWgore fetches the next or previous
 * page, adds it at one end and removes as many rows from the other end, so the number of loaded
 * rows stays the same. Entries whose Import is "T" show a checked box, and selecting one disables
 * the edit and delete buttons.
 */
namespace SelroTro.Slowniki
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Komponenty.TreeList;
    using SelroTro.ObiektyDanych;

    /// <summary>
    /// Description of FmSlownikPna.
    /// </summary>
    public partial class FmSlownikPna : Form
    {
        /// <summary>
        /// Column name passed to the data layer; the code only ever sets "pna" or "miejscowosc".
        /// </summary>
        private string kolumnaSortowania;
        /// <summary>
        /// Rows fetched per scroll step; the constructor also gives it to the list's RozmiarStrony,
        /// replacing the designer's value of 50.
        /// </summary>
        private const int ROZMIARSTRONY = 500;
        /// <summary>
        /// Rows loaded by Init, ten scroll pages' worth.
        /// </summary>
        private const int ROZMIARCACHE = 5000;
        /// <summary>
        /// Null until the first click on a sortable header, so the first load passes no direction.
        /// </summary>
        private string kierunekSortowania;
        /// <summary>
        /// Null until Szukaj is clicked.
        /// </summary>
        private string filtr;

        public FmSlownikPna()
        {
            InitializeComponent();

            lvPna.RozmiarStrony = ROZMIARSTRONY;
            kolumnaSortowania = "pna";
            // Header Tags hold the last direction as an int (1 ascending, -1 descending), and the
            // click handler casts them to int. PNA starts at 1, so its first click sorts
            // descending; Miejscowosc starts at -1, so its first click sorts ascending.
            this.headerPna.Tag = 1;
            this.headerMiejscowosc.Tag = -1;
            lvPna.ColumnClick += new ContainerListViewEventHandler(this.lvPna_ColumnClick);
            Init();
        }

        /// <summary>
        /// Each click on the same header flips its Tag between 1 and -1 and sets the matching
        /// direction. The two headers keep separate Tags, so switching columns does not reset the
        /// other one. Clicks on any other column leave the sort as it is but still reload the list.
        /// </summary>
        private void lvPna_ColumnClick(object sender, ContainerListViewEventArgs e)
        {
            if (e.ColumnHeader == this.headerPna)
            {
                if ((int)this.headerPna.Tag == 1)
                {
                    kolumnaSortowania = "pna";
                    this.headerPna.Tag = -1;
                    kierunekSortowania = "desc";
                }
                else
                {
                    kolumnaSortowania = "pna";
                    this.headerPna.Tag = 1;
                    kierunekSortowania = "asc";
                }
            }

            if (e.ColumnHeader == this.headerMiejscowosc)
            {
                if ((int)this.headerMiejscowosc.Tag == 1)
                {
                    kolumnaSortowania = "miejscowosc";
                    this.headerMiejscowosc.Tag = -1;
                    kierunekSortowania = "desc";
                }
                else
                {
                    kolumnaSortowania = "miejscowosc";
                    this.headerMiejscowosc.Tag = 1;
                    kierunekSortowania = "asc";
                }
            }

            Init();
        }

        /// <summary>
        /// Every reload begins at offset 0, so changing sort or filter always returns the view to
        /// the first rows.
        /// </summary>
        private void Init()
        {
            lvPna.Items.Clear();
            DodajNaDole(CLSlownikPna.Instancja.ZwrocStronePna(0, ROZMIARCACHE, kolumnaSortowania, kierunekSortowania, filtr));
        }

        /// <summary>
        /// Requires at least one row, because it reads the RN of the last item. Example: if the
        /// last RN is 5000, rows are requested from 5001; if 500 come back, they are appended and
        /// the top 500 rows are removed. Returns false and leaves the list unchanged when nothing
        /// is returned.
        /// </summary>
        private bool StronaWdol()
        {
            int odNumeru = ((CLPna)this.lvPna.Items[this.lvPna.Items.Count - 1].Tag).RN;
            int ile = 0;
            if ((ile = this.DodajNaDole(this.DajStrone(odNumeru + 1))) > 0)
            {
                this.UsunNaGorze(ile);
                return true;
            }

            return false;
        }

        private bool StronaWgore()
        {
            // Example: if the first RN is 1001, odNumeru is 501 and the request starts at 500.
            // Rows returned are inserted at the top, and the same number is removed from the
            // bottom.
            int odNumeru = ((CLPna)this.lvPna.Items[0].Tag).RN - ROZMIARSTRONY;
            int ile = 0;
            if ((ile = this.DodajNaGorze(this.DajStrone(odNumeru - 1))) > 0)
            {
                this.UsunNaDole(ile);
                return true;
            }

            return false;
        }

        private System.Collections.Generic.List<CLPna> DajStrone(int odNumeru)
        {
            return CLSlownikPna.Instancja.ZwrocStronePna(odNumeru, ROZMIARSTRONY, kolumnaSortowania, kierunekSortowania, filtr);
        }

        /// <summary>
        /// Sub-items are added in column order 0 to 5; btEdytuj_Click updates them by index 0 to 4,
        /// so the two must stay aligned.
        /// </summary>
        private void ZbudujWiersz(ref ContainerListViewItem item)
        {
            CLPna pna = (CLPna)item.Tag;

            ContainerListViewSubItem subItemPna = new ContainerListViewSubItem(0);
            ContainerListViewSubItem subItemMiejsowosc = new ContainerListViewSubItem(1);
            ContainerListViewSubItem subItemGmina = new ContainerListViewSubItem(2);
            ContainerListViewSubItem subItemPowiat = new ContainerListViewSubItem(3);
            ContainerListViewSubItem subItemWojewodztwo = new ContainerListViewSubItem(4);
            ContainerListViewSubItem subItemImport = new ContainerListViewSubItem(5);

            subItemPna.Text = pna.Pna;
            subItemMiejsowosc.Text = pna.Miejscowosc;
            subItemGmina.Text = pna.Gmina;
            subItemPowiat.Text = pna.Powiat;
            subItemWojewodztwo.Text = pna.Wojewodztwo;
            // The Import column holds a disabled checkbox, checked only when Import equals "T".
            CheckBox chkImport = new CheckBox();
            chkImport.Checked = pna.Import == "T";
            chkImport.Text = string.Empty;
            chkImport.Width = 30;
            chkImport.Enabled = false;
            subItemImport.ItemControl = chkImport;

            item.SubItems.Add(subItemPna);
            item.SubItems.Add(subItemMiejsowosc);
            item.SubItems.Add(subItemGmina);
            item.SubItems.Add(subItemPowiat);
            item.SubItems.Add(subItemWojewodztwo);
            item.SubItems.Add(subItemImport);
        }

        /// <summary>
        /// Returns the number of rows added, or 0 for a null or empty list; the paging methods use
        /// this count to remove the same number of rows from the other end.
        /// </summary>
        private int DodajNaDole(System.Collections.Generic.List<CLPna> lista)
        {
            if (lista == null || lista.Count == 0)
            {
                return 0;
            }

            this.lvPna.BeginUpdate();
            foreach (CLPna pna in lista)
            {
                var listItem = new ContainerListViewItem();
                listItem.Tag = pna;
                this.ZbudujWiersz(ref listItem);
                this.lvPna.Items.Add(listItem);
            }

            this.lvPna.EndUpdate();
            return lista.Count;
        }

        private int DodajNaGorze(System.Collections.Generic.List<CLPna> lista)
        {
            if (lista == null || lista.Count == 0)
            {
                return 0;
            }

            this.lvPna.BeginUpdate();
            // Each row is inserted at index 0, so reversing first keeps the rows in their received
            // order at the top. This reverses the caller's list in place.
            lista.Reverse();
            foreach (CLPna pna in lista)
            {
                var listItem = new ContainerListViewItem();
                listItem.Tag = pna;
                this.ZbudujWiersz(ref listItem);
                this.lvPna.Items.Insert(0, listItem);
            }

            this.lvPna.EndUpdate();
            return lista.Count;
        }

        /// <summary>
        /// Removes ile rows from index 0, one at a time, inside a single update block.
        /// </summary>
        private int UsunNaGorze(int ile)
        {
            this.lvPna.BeginUpdate();
            for (int i = 0; i < ile; i++)
            {
                this.lvPna.Items.Remove(this.lvPna.Items[0]);
            }

            this.lvPna.EndUpdate();
            return ile;
        }

        private int UsunNaDole(int ile)
        {
            this.lvPna.BeginUpdate();
            for (int i = 0; i < ile; i++)
            {
                this.lvPna.Items.Remove(this.lvPna.Items[this.lvPna.Items.Count - 1]);
            }

            this.lvPna.EndUpdate();
            return ile;
        }

        /// <summary>
        /// Down and PageDown (Next) load forward; Up and PageUp (Prior) load backward; other keys
        /// are ignored.
        /// </summary>
        private void lvPna_ZmianaStrony(object sender, StronaEventArgs e)
        {
            if (e.Klawisz == (Keys.Down) || e.Klawisz == (Keys.Next))
            {
                this.StronaWdol();
                return;
            }

            if (e.Klawisz == (Keys.Up) || e.Klawisz == (Keys.Prior))
            {
                this.StronaWgore();
                return;
            }
        }

        private void lvPna_SelectedItemsChanged(object sender, EventArgs e)
        {
            // With nothing selected, the buttons keep whatever state they had.
            if (!this.CzyWybranyElementListy())
            {
                return;
            }

            CLPna pna = (CLPna)lvPna.SelectedItems.First().Tag;
            if (pna.Import == "T")
            {
                this.btEdytuj.Enabled = false;
                this.btUsun.Enabled = false;
            }
            else
            {
                this.btEdytuj.Enabled = true;
                this.btUsun.Enabled = true;
            }
        }

        private void btSzukaj_Click(object sender, EventArgs e)
        {
            // The text is sent as the filter as typed, and the list is reloaded from the start.
            this.filtr = this.edFiltr.Text;
            this.Init();
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            // A null argument opens the dialog for a new entry. The list is not reloaded here, so
            // the new row appears only after a later Init.
            FmEdycjaPna fmEdycjaPna = new FmEdycjaPna(null);
            if (fmEdycjaPna.ShowDialog() == DialogResult.OK)
            {
                if (!fmEdycjaPna.ZapisOk)
                {
                    MessageBox.Show("Błąd przy próbie zapisu pozycji słownika PNA", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Dodano nowy kod PNA:", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (!this.CzyWybranyElementListy())
            {
                return;
            }

            // Jest tylko jeden element na liście, nie trzeba w foreachu iterować
            ContainerListViewItem item = lvPna.SelectedItems.First();
            FmEdycjaPna fmEdycjaPna = new FmEdycjaPna((CLPna)item.Tag);
            if (fmEdycjaPna.ShowDialog() == DialogResult.OK)
            {
                if (!fmEdycjaPna.ZapisOk)
                {
                    MessageBox.Show("Błąd przy próbie aktualizacji pozycji słownika PNA", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The row takes the dialog's returned object as its Tag, and its text columns
                    // 0 to 4 are rewritten; the Import checkbox in column 5 is left as it was.
                    lvPna.SelectedItems.First().Tag = fmEdycjaPna.Pna;
                    item.SubItems[0].Text = fmEdycjaPna.Pna.Pna;
                    item.SubItems[1].Text = fmEdycjaPna.Pna.Miejscowosc;
                    item.SubItems[2].Text = fmEdycjaPna.Pna.Gmina;
                    item.SubItems[3].Text = fmEdycjaPna.Pna.Powiat;
                    item.SubItems[4].Text = fmEdycjaPna.Pna.Wojewodztwo;
                }
            }
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (!this.CzyWybranyElementListy())
            {
                return;
            }

            // Jest tylko jeden element na liście, nie trzeba w foreachu iterować
            ContainerListViewItem item = lvPna.SelectedItems.First();
            if (MessageBox.Show("Usunąć zaznaczony kod PNA?", "Pytanie", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The row is removed from the view only when the data layer reports success;
                // otherwise the row stays and an error is shown.
                if (CLSlownikPna.Instancja.UsunPna((CLPna)item.Tag))
                {
                    this.lvPna.Items.Remove(item);
                }
                else
                {
                    MessageBox.Show("Błąd przy próbie usunięcia pozycji słownika PNA", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Used as a guard by the selection handler and the edit and delete buttons before they
        /// read SelectedItems.First().
        /// </summary>
        private bool CzyWybranyElementListy()
        {
            return this.lvPna.SelectedItems.Count > 0;
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
