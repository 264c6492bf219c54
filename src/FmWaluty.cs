/*
 * A currency dictionary window that lists currencies and lets the user add, edit, delete them or
 * mark one as default. WczytajWaluty rebuilds the whole list from the ZWSlowniki currency table,
 * keeping each CLWaluta in the item's Tag and its number in Id. Each change handler reads the
 * first selected item, calls ZWSlowniki and, on success, reloads the list, so the list always
 * reflects the stored data rather than local edits. Keyboard and double-click input are routed
 * into the same edit and close handlers.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using SelroTro.Komponenty.TreeList;


namespace SelroTro.Slowniki
{
    public partial class FmWaluty : Form
    {
        CLKomunikaty Teksty;

        CLAkcja anDodaj;
        CLAkcja anEdytuj;
        CLAkcja anUsun;

        CLAkcja anDomyslna;

        public FmWaluty()
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();

            // WczytajWaluty fills SubItems[0] to [3] in this column order, so adding or reordering
            // columns must be mirrored there.
            clvWaluty.Columns.Add(Teksty.ZwrocTekst(207), 90, ContentAlignment.MiddleLeft);
            clvWaluty.Columns.Add(ProfiResource.Panstwo, 120, ContentAlignment.MiddleCenter);
            clvWaluty.Columns.Add(Teksty.ZwrocTekst(208), 80, ContentAlignment.MiddleCenter);
            clvWaluty.Columns.Add(Teksty.ZwrocTekst(209), 80, ContentAlignment.MiddleCenter);

            CLActionList akcje = new CLActionList();

            // The designer already wires each menu item and toolbar button pair to the same click
            // handler.
            anDodaj = akcje.Dodaj("anDodaj", null, cmiDodaj, btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj);
            anEdytuj = akcje.Dodaj("anEdytuj", null, cmiEdytuj, btEdytuj, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252));
            anUsun = akcje.Dodaj("anUsun", null, cmiUsun, btUsun, ProfiResource.Usun, ProfiResource.Usun);

            anDomyslna = akcje.Dodaj("anDomyslna", null, cmiDomyslna, btDomyslna, Teksty.ZwrocTekst(209), Teksty.ZwrocTekst(209));



            Text = Teksty.ZwrocTekst(483);
            btZamknij.Text = Teksty.ZwrocTekst(109);

            WczytajWaluty();
        }

        private void WczytajWaluty()
        {
            // A full reload: the list is cleared and repainted once at EndUpdate instead of after
            // every added row.
            clvWaluty.BeginUpdate();
            clvWaluty.Items.Clear();

            foreach (DataRow dr in new ZWSlowniki().ZwrocTabeleWaluty().Rows)
            {
                CLWaluta waluta = new CLWaluta(dr);

                ContainerListViewItem wit = clvWaluty.Items.Add("");

                wit.Id = waluta.NrWaluty;
                wit.Tag = waluta;

                wit.SubItems[0].Text = waluta.Symbol;
                wit.SubItems[1].Text = waluta.Panstwo;
                wit.SubItems[2].Text = waluta.AktywnaChar.ToString();
                wit.SubItems[3].Text = waluta.DomyslnaChar.ToString();

                // The default check runs last and overrides the gray, so an inactive default
                // currency would still show blue.
                if (!waluta.Aktywna)
                    wit.ForeColor = Color.Gray;

                if (waluta.Domyslna)
                    wit.ForeColor = Color.RoyalBlue;
            }

            clvWaluty.EndUpdate();

            // Selecting the first item after each reload gives edit, delete and default a target;
            // on an empty list nothing is selected and those handlers return early.
            if (clvWaluty.FirstVisibleItem != null)
                clvWaluty.FirstVisibleItem.Selected = true;

            // Runs after every reload, so each successful add, edit, delete or default change
            // reaches it too.
            Waluty.OdswiezWaluty();
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            ZWSlowniki zwSlowniki = new ZWSlowniki();

            FmEdycjaWaluty frmEdycjaWaluty = new FmEdycjaWaluty(null);

            // The else belongs to the inner if: the list reloads only after a successful save, and
            // a cancelled dialog changes nothing.
            if (frmEdycjaWaluty.ShowDialog() == DialogResult.OK)
                if (!zwSlowniki.ZapiszWalute(frmEdycjaWaluty.Waluta.Symbol, frmEdycjaWaluty.Waluta.Panstwo, frmEdycjaWaluty.Waluta.AktywnaChar))
                    Teksty.Blad("Wystąpił błąd podczas zapisu waluty skontaktuj sie z Administratorem");
                else
                    WczytajWaluty();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvWaluty.SelectedItems.Count == 0)
                return;

            ZWSlowniki zwSlowniki = new ZWSlowniki();

            FmEdycjaWaluty frmEdycjaWaluty = new FmEdycjaWaluty(clvWaluty.SelectedItems[0].Tag as CLWaluta);

            // The record is updated by the Id of the item still selected, while the new values
            // come from the dialog's Waluta.
            if (frmEdycjaWaluty.ShowDialog() == DialogResult.OK)
                if (!zwSlowniki.EdytujWalute(clvWaluty.SelectedItems[0].Id, frmEdycjaWaluty.Waluta.Symbol, frmEdycjaWaluty.Waluta.Panstwo, frmEdycjaWaluty.Waluta.AktywnaChar))
                    Teksty.Blad("Wystąpił błąd podczas edycji waluty. Skontaktuj się z Administratorem");
                else
                    WczytajWaluty();
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvWaluty.SelectedItems.Count == 0)
                return;

            CLWaluta cLWaluta = ((CLWaluta)clvWaluty.SelectedItems[0].Tag);

            // Only a currency that is neither active nor default can be removed; the list is
            // reloaded without checking UsunWalute's result.
            if (!cLWaluta.Aktywna && !cLWaluta.Domyslna)
            {
                new ZWSlowniki().UsunWalute(clvWaluty.SelectedItems[0].Id);
                WczytajWaluty();
            }
            else
            {
                MessageBox.Show("Nie można usunac waluty. Nie może być ona aktywna lub domyślna");
            }            
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void clvWaluty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // With filter text present, the first Escape only clears the filter; a second
                // Escape, with an empty filter, closes the window.
                if (filterTextBox1.Text.Length != 0)
                {
                    clvWaluty.ResetFilter(true);
                    e.Handled = true;
                }
                else
                    btZamknij_Click(null, null);
            }
            // Enter opens editing for the selected item; with no selection the edit handler
            // returns at once.
            if (e.KeyCode == Keys.Return)
                btEdytuj_Click(null, null);
        }

        private void clvWaluty_DoubleClick(object sender, EventArgs e)
        {
            if (clvWaluty.SelectedItems.Count > 0)
                btEdytuj_Click(null, null);
        }

        private void btDomyslna_Click(object sender, EventArgs e)
        {
            if (clvWaluty.SelectedItems.Count == 0)
                return;

            // A currency must be active before it can become the default.
            if ((clvWaluty.SelectedItems[0].Tag as CLWaluta).Aktywna == false)
            {
                Teksty.Uwaga("Waluta domyślna musi być walutą aktywną");
                return;
            }

            if (!new ZWSlowniki().UstawDomyslnaWalute(clvWaluty.SelectedItems[0].Id))
            {
                Teksty.Blad("Wystąpił błąd podczas ustawiania waluty domyślnej. Skontaktuj się z Administratorem");
            }
            else
            {
                WczytajWaluty();
            }
        }
    }
}
