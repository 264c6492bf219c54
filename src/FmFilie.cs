/*
 * Lists every CLFilia record returned by CLListaFilii in a sortable twelve-column list, and lets
 * the user add, edit or delete records through FmEdycjaFilii. When the form is opened with wybor
 * set to true, the user can also pick one record. The constructor builds the columns in
 * ZbudujListe, fills the rows in WypelnijListe and then sorts them. Adding, editing and deleting
 * each reload the whole list when they succeed. UstawPrzyciski runs after each selection change so
 * that edit and delete stay tied to whether a row is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Slowniki
{
    public partial class FmFilie : Form
    {
        /// <summary>
        /// Each value is a column index. The order must match the order of the Columns.Add calls in
        /// ZbudujListe, because row subitems and sort types are addressed by these numbers.
        /// </summary>
        private enum FilieColumnOrder
        {
            SKROT,
            NAZWA,
            ULICA,
            KOD,
            MIASTO,
            TELEFON,
            EMAIL,
            WWW,
            CENTRALA,
            KASA,
            REJESTR_NUM,
            AUTOMAT_WZ
        }
        private CLKomunikaty Teksty;

        /// <summary>
        /// Set only by btWybierz_Click, just before the form closes with OK. It stays null if the
        /// user closes without choosing.
        /// </summary>
        public CLFilia WybranaFilia = null;

        /// <summary>
        /// UstawPrzyciski sets Enabled on anEdytuj and anUsun. Nothing in this form sets it on
        /// anDodaj.
        /// </summary>
        private CLAkcja anDodaj;
        private CLAkcja anUsun;
        private CLAkcja anEdytuj;

        public FmFilie(Boolean wybor)
        {
            InitializeComponent();

            // Must be created before ZbudujListe runs, because most column headers are read from
            // it.
            Teksty = new CLKomunikaty();
            this.btZamknij.Text = Teksty.ZwrocTekst(750);
            this.btWybierz.Text = Teksty.ZwrocTekst(110);
            this.Text = Teksty.ZwrocTekst(817);

            //akcje
            anDodaj = new CLAkcja("anDodaj", null, null, this.btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj);
            anEdytuj = new CLAkcja("anEdytuj", null, null, this.btEdytuj, ProfiResource.EdytujPrzegladaj, ProfiResource.EdytujPrzegladaj);
            anUsun = new CLAkcja("anUsun", null, null, this.btUsun, ProfiResource.Usun, ProfiResource.Usun);
            //akcje

            ZbudujListe();
            // Rows go in only after ZbudujListe has added the columns, since WypelnijListe writes
            // each subitem by column index.
            WypelnijListe();
            tvFilie.Sort((int)FilieColumnOrder.SKROT, SortOrder.Ascending, true);


            // Outside selection mode the choose button is hidden. tvFilie_DoubleClick and Enter
            // then open the editor instead of choosing a record.
            if (!wybor)
            {
                this.btWybierz.Visible = false;
            }
            // Runs after the fill so the buttons match the first row, which WypelnijListe has
            // already selected.
            UstawPrzyciski();
        }

        /// <summary>
        /// Edit and delete are enabled when at least one row is selected. Only the first selected
        /// row is ever acted on.
        /// </summary>
        private void UstawPrzyciski()
        {
            ContainerListViewItem p_ZaznaczonyWiersz = null;

            if (this.tvFilie.SelectedItems.Count > 0)
            {
                p_ZaznaczonyWiersz = this.tvFilie.SelectedItems[0];
            }

            anEdytuj.Enabled = false;
            if (p_ZaznaczonyWiersz != null)
            {
                anEdytuj.Enabled = true;
            }

            anUsun.Enabled = false;
            if (p_ZaznaczonyWiersz != null)
            {
                anUsun.Enabled = true;
            }
        }

        private void WypelnijListe()
        {
            Dictionary<Int32, CLFilia> ps_ListaFilii;
            ContainerListViewItem p_Wiersz;

            // Every call reloads all records and rebuilds every row, so any earlier selection is
            // lost.
            ps_ListaFilii = CLListaFilii.ZwrocWszystkieFilie();

            this.tvFilie.BeginUpdate();
            this.tvFilie.Items.Clear();
            foreach (var s_Filia in ps_ListaFilii.Values)
            {
                p_Wiersz = this.tvFilie.Items.Add(s_Filia.Skrot);
                p_Wiersz.SubItems[(int)FilieColumnOrder.NAZWA].Text = s_Filia.Nazwa;
                p_Wiersz.SubItems[(int)FilieColumnOrder.ULICA].Text = s_Filia.UlicaNr;
                p_Wiersz.SubItems[(int)FilieColumnOrder.KOD].Text = s_Filia.Kod;
                p_Wiersz.SubItems[(int)FilieColumnOrder.MIASTO].Text = s_Filia.Miasto;
                // Only Centrala equal to "T" is shown as "X". Every other value, null included,
                // shows an empty cell.
                p_Wiersz.SubItems[(int)FilieColumnOrder.CENTRALA].Text = s_Filia.Centrala == "T" ? "X" : "";
                p_Wiersz.SubItems[(int)FilieColumnOrder.TELEFON].Text = s_Filia.Telefon;
                p_Wiersz.SubItems[(int)FilieColumnOrder.EMAIL].Text = s_Filia.Email;
                p_Wiersz.SubItems[(int)FilieColumnOrder.WWW].Text = s_Filia.WWW;
                // The ids are written as text, but ZbudujListe sorts these two columns as
                // integers.
                p_Wiersz.SubItems[(int)FilieColumnOrder.KASA].Text = s_Filia.Kasa_id.ToString();
                p_Wiersz.SubItems[(int)FilieColumnOrder.REJESTR_NUM].Text = s_Filia.Rejnum_id.ToString();
                p_Wiersz.SubItems[(int)FilieColumnOrder.AUTOMAT_WZ].Text = s_Filia.AutomatWz.ToString();
                // The record is kept in Tag, and the choose, edit and delete handlers read it back
                // from there.
                p_Wiersz.Tag = s_Filia;
            }
            this.tvFilie.EndUpdate();

            //posortuj listę domyślnie
            this.tvFilie.Sort(true);
            if (this.tvFilie.Items.Count > 0)
            {
                // Selects the first visible row when any rows exist. On an empty list nothing is
                // selected, so UstawPrzyciski disables edit and delete.
                this.tvFilie.SetItemSelected(this.tvFilie.FirstVisibleItem, true, true, true);
            }
        }

        /// <summary>
        /// Adds twelve headers, one per FilieColumnOrder value and in the same order, then gives
        /// each column a sort type.
        /// </summary>
        private void ZbudujListe()
        {
            //lista wszystkie filie
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(328), 100);
            this.tvFilie.Columns.Add(ProfiResource.Nazwa, 150);
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(815), 150);
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(138), 80, ContentAlignment.MiddleCenter);
            this.tvFilie.Columns.Add(ProfiResource.Miejscowosc, 150);
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(331), 100);
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(330), 100);
            this.tvFilie.Columns.Add("www", 150);
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(816), 80, ContentAlignment.MiddleCenter);
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(572), 80);
            this.tvFilie.Columns.Add(Teksty.ZwrocTekst(477), 120, ContentAlignment.MiddleCenter);
            this.tvFilie.Columns.Add(this.Teksty.ZwrocTekst(1851), 80, ContentAlignment.MiddleCenter);

            //sortowanie
            this.tvFilie.Columns[(int)FilieColumnOrder.SKROT].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.NAZWA].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.ULICA].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.KOD].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.MIASTO].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.TELEFON].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.EMAIL].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.WWW].SortDataType = SortDataType.String;
            this.tvFilie.Columns[(int)FilieColumnOrder.CENTRALA].SortDataType = SortDataType.String;
            // KASA and REJESTR_NUM sort as numbers, so "10" comes after "9". The other columns,
            // AUTOMAT_WZ included, sort as strings, where "10" would come before "9".
            this.tvFilie.Columns[(int)FilieColumnOrder.KASA].SortDataType = SortDataType.Integer;
            this.tvFilie.Columns[(int)FilieColumnOrder.REJESTR_NUM].SortDataType = SortDataType.Integer;
            this.tvFilie.Columns[(int)FilieColumnOrder.AUTOMAT_WZ].SortDataType = SortDataType.String;
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open.
            if (this.tvFilie.SelectedItems.Count == 0)
                return;

            WybranaFilia = (CLFilia)(this.tvFilie.SelectedItems[0].Tag);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            // Only btWybierz_Click sets OK, so a caller can treat any other result as no choice.
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        private void tvFilie_SelectedItemsChanged(object sender, EventArgs e)
        {
            UstawPrzyciski();
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            // Passing null opens the editor for a new record. The list is reloaded only when the
            // editor returns OK.
            using (FmEdycjaFilii p_EdycjaFilii = new FmEdycjaFilii(null))
            {
                if (p_EdycjaFilii.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            WypelnijListe();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (this.tvFilie.SelectedItems.Count == 0)
                return;

            // The editor receives the record held in the first selected row's Tag.
            using (FmEdycjaFilii p_EdycjaFilii = new FmEdycjaFilii((CLFilia)(this.tvFilie.SelectedItems[0].Tag)))
            {
                if (p_EdycjaFilii.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            WypelnijListe();
        }

        /// <summary>
        /// In selection mode a double click chooses the row; otherwise it opens the row in the
        /// editor.
        /// </summary>
        private void tvFilie_DoubleClick(object sender, EventArgs e)
        {
            if (this.btWybierz.Visible)
            {
                btWybierz_Click(null, null);
            }
            else
            {
                btEdytuj_Click(null, null);
            }

        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            // The confirmation comes before the selection check. If the user answers Yes with no
            // row selected, nothing is deleted and the list is not reloaded.
            if (this.Teksty.Pytanie(818) == DialogResult.Yes)
            {
                if (this.tvFilie.SelectedItems.Count == 0)
                    return;

                ((CLFilia)(this.tvFilie.SelectedItems[0].Tag)).UsunFilie();
                WypelnijListe();
            }
        }

        private void tvFilie_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the list takes the same path as a double click.
            if (e.KeyCode == Keys.Enter)
            {
                tvFilie_DoubleClick(null, null);
            }
        }

        private void tvFilie_Enter(object sender, EventArgs e)
        {
            // While the list has focus, the form has no accept button, so Enter is handled only by
            // tvFilie_KeyDown.
            this.AcceptButton = null;
        }

        private void tvFilie_Leave(object sender, EventArgs e)
        {
            // Once focus leaves the list, Enter presses btWybierz in selection mode, as set in the
            // designer, and btZamknij otherwise.
            this.AcceptButton = btWybierz.Visible ? btWybierz : btZamknij;
        }
    }
}
