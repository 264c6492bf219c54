/*
 * A form that lists prefix records in a filterable, paged list and lets the user add, edit or
 * delete them. The constructor builds the columns, binds each of the three actions to both a
 * context-menu item and a toolbar button, then loads the data. WczytajPrefiksy rebuilds the whole
 * list from the table returned by ZWArtykul, and each handler calls it again only after its dialog
 * or delete succeeds. Double-click and Enter both lead to the edit handler, and Escape closes the
 * form.
 */
using SelroTro.Komponenty;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SelroTro.Komponenty.TreeList;

namespace SelroTro.Slowniki
{
    public partial class FmPrefiksy : Form
    {
        /// <summary>
        /// Teksty supplies texts by numeric id, plus the question and warning dialogs used by the
        /// handlers.
        /// </summary>
        private CLKomunikaty Teksty;
        private CLAkcja anDodaj, anEdytuj, anUsun;

        public FmPrefiksy()
        {
            InitializeComponent();
            
            Teksty = new CLKomunikaty();
            // Columns are added in the same order as PrefiksColumnOrder, whose values index
            // SubItems when rows are filled, so reordering one means reordering the other. Numeric
            // columns use SortDataType.Decimal so they sort by value rather than as text.
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(140), 120, ContentAlignment.MiddleLeft).SortDataType = SortDataType.String;//Prefiks
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(148), 75, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;//aktywny
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(147), 75, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;//oferowany
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(397), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.Decimal;//Przelicznik
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(398), 75, ContentAlignment.MiddleRight).SortDataType = SortDataType.Decimal;//Marża
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(399), 100, ContentAlignment.MiddleRight).SortDataType = SortDataType.Decimal;//Czas dostawy
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(400), 120, ContentAlignment.MiddleRight).SortDataType = SortDataType.Decimal;//Liczba dni zapasu
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(1486), 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;//Kurier
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(1805), 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.String;//Kontrola Cen
            clvPrefiksy.Columns.Add(Teksty.ZwrocTekst(176), 170, ContentAlignment.MiddleLeft).SortDataType = SortDataType.String;//opis

            // Each action ties one menu item and one toolbar button to the same entry; only the
            // edit action gets the extra "ALL" argument.
            CLActionList lista = new CLActionList();
            anDodaj = lista.Dodaj("anDodaj", null, cmiDodaj, btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj);
            anEdytuj = lista.Dodaj("anEdytuj", null, cmiEdytuj, btEdytuj, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252), "ALL");
            anUsun = lista.Dodaj("anUsun", null, cmiUsun, btUsun, ProfiResource.Usun, ProfiResource.Usun);

            this.Text = Teksty.ZwrocTekst(401);//prefiksy dostawców
            btZamknij.Text = Teksty.ZwrocTekst(109);
            WczytajPrefiksy();
        }

        private void WczytajPrefiksy()
        {
            ZWArtykul zwArtykul = new ZWArtykul();
            // BeginUpdate and EndUpdate bracket the rebuild so the list is redrawn once, and
            // clearing first keeps only rows from the latest table.
            clvPrefiksy.BeginUpdate();
            clvPrefiksy.Items.Clear();
            foreach (DataRow row in zwArtykul.ZwrocTabelePrefiks().Rows)
            {
                CLPrefiks prefiks = new CLPrefiks(row);

                ContainerListViewItem lvItem = clvPrefiksy.Items.Add("");
                // Tag holds the whole CLPrefiks so the edit form receives it without another read.
                lvItem.Tag = prefiks;
                lvItem.Id = prefiks.Pref_id;
                lvItem.SubItems[(int)PrefiksColumnOrder.PREFIKS].Text = prefiks.Prefiks;
                lvItem.SubItems[(int)PrefiksColumnOrder.AKTYWNY].Text = prefiks.AktywnyChar.ToString();
                lvItem.SubItems[(int)PrefiksColumnOrder.OFEROWANY].Text = prefiks.OferowanyChar.ToString();
                // The custom format always shows four decimal places; "f" on the next line uses
                // the culture's default decimal digits.
                lvItem.SubItems[(int)PrefiksColumnOrder.PRZELICZNIK].Text = prefiks.Przelicznik.ToString("### ### ##0.0000");
                lvItem.SubItems[(int)PrefiksColumnOrder.MARZA].Text = prefiks.Marza.ToString("f");
                lvItem.SubItems[(int)PrefiksColumnOrder.CZAS_DOSTAWY].Text = prefiks.CzasDostawy.ToString();
                lvItem.SubItems[(int)PrefiksColumnOrder.DNI_ZAPASU].Text = prefiks.LiczbaDniZapasu.ToString();
                lvItem.SubItems[(int)PrefiksColumnOrder.KURIER].Text = prefiks.Kurier;
                lvItem.SubItems[(int)PrefiksColumnOrder.KONTROLA_CENY].Text = prefiks.KontrolaCeny;  
                lvItem.SubItems[(int)PrefiksColumnOrder.OPIS].Text = prefiks.Opis;

                // Inactive prefixes stay listed but are drawn in light gray.
                if (!prefiks.Aktywny)
                {
                    lvItem.ForeColor = Color.LightGray;
                }
            }
            // Selecting the first visible row gives edit and delete a target after each reload; an
            // empty list leaves nothing selected.
            if (clvPrefiksy.Items.Count != 0)
            {
                clvPrefiksy.FirstVisibleItem.Selected = true;
            }
            clvPrefiksy.EndUpdate();

            // Runs after every reload, so it follows each successful add, edit or delete.
            Prefiksy.OdswiezPrefiksy();
        }

        private void clvPrefiksy_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(sender, new EventArgs());
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            // A null argument opens the edit form for a new record; the list is reloaded only when
            // the dialog returns OK.
            using (FmEdycjaPrefiksy fmEdycjaPrefiksy = new FmEdycjaPrefiksy(null))
            {
                if (fmEdycjaPrefiksy.ShowDialog() == DialogResult.OK)
                {
                    WczytajPrefiksy();
                }
            }
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            // Returns early when nothing is selected, as when the list is empty and Enter is
            // pressed.
            if (clvPrefiksy.SelectedItems.Count == 0)
            {
                return;
            }
            using (FmEdycjaPrefiksy fmEdycjaPrefiksy = new FmEdycjaPrefiksy((CLPrefiks)clvPrefiksy.SelectedItems[0].Tag))
            {
                if (fmEdycjaPrefiksy.ShowDialog() == DialogResult.OK)
                {
                    WczytajPrefiksy();
                }
            }
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            ZWArtykul zwArtykul = new ZWArtykul();
            // The selected item's Text fills {0} in the question and is also the key passed to
            // UsunPrefiks, so the delete goes by that text rather than by Pref_id.
            if (Teksty.Pytanie(Teksty.ZwrocTekst(395).Replace("{0}", clvPrefiksy.SelectedItems[0].Text)) == DialogResult.Yes)
            {
                // If the delete fails, warning 1007 is shown and the list is left unchanged.
                if (!zwArtykul.UsunPrefiks(clvPrefiksy.SelectedItems[0].Text))
                {
                    Teksty.Uwaga(1007);
                    return;
                }
                WczytajPrefiksy();
            }
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter opens the edit dialog for the selection and Escape closes the form.
        /// </summary>
        private void clvPrefiksy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btEdytuj_Click(sender, new EventArgs());
            }
            if (e.KeyCode == Keys.Escape)
            {
                btZamknij_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Values are SubItems indexes and must match the column order set in the constructor.
        /// </summary>
        private enum PrefiksColumnOrder : int
        {
            PREFIKS,
            AKTYWNY,
            OFEROWANY,
            PRZELICZNIK,
            MARZA,
            CZAS_DOSTAWY,
            DNI_ZAPASU,
            KURIER,
            KONTROLA_CENY,
            OPIS
        }
    }
}
