/*
 * Builds its controls in code and loads every customer id and short name straight from the
 * kontrahenci table through Baza.Tabela. edFiltr narrows the list as the user types. Wybierz, a
 * double-click and Enter (through AcceptButton) all run btWybierz_Click, which turns the first
 * selected row into a CLKontrahent and sets DialogResult to OK. ZwrocWybranegoKontrahenta should
 * be read after OK; before any choice it returns null.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;

namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// The customer picker: lists the customers by short name, filtered as the user types, and closes with
    /// OK once one is chosen (Wybierz, double-click or Enter); ZwrocWybranegoKontrahenta gives it.
    /// </summary>
    public class FmWyborKontr : Form
    {
        private readonly FilterTextBox edFiltr = new FilterTextBox { Location = new Point(12, 12), Size = new Size(200, 20) };
        private readonly ContainerListView clvKontrahenci = new ContainerListView { Location = new Point(12, 40), Size = new Size(360, 280) };
        private readonly Button btWybierz = new Button { Text = "Wybierz", Location = new Point(216, 330) };
        private readonly Button btAnuluj = new Button { Text = "Anuluj", Location = new Point(297, 330), DialogResult = DialogResult.Cancel };
        private CLKontrahent wybrany;

        /// <summary>The dictionaries module passes 0 and uses no other mode of the picker.</summary>
        public FmWyborKontr(int tryb)
        {
            Text = "Wybór kontrahenta";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(384, 365);
            clvKontrahenci.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btWybierz.Anchor = btAnuluj.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            clvKontrahenci.Columns.Add("Skrót", 330, ContentAlignment.MiddleLeft);
            // Attaching the text box here lets the list filter its own rows as the user types.
            clvKontrahenci.FilterTextBox = edFiltr;
            clvKontrahenci.DoubleClick += btWybierz_Click;
            btWybierz.Click += btWybierz_Click;
            Controls.AddRange(new Control[] { edFiltr, clvKontrahenci, btWybierz, btAnuluj });
            AcceptButton = btWybierz;
            CancelButton = btAnuluj;

            // The rows arrive sorted by skrot. Id keeps kontr_id, which btWybierz_Click passes to
            // CLKontrahent.
            foreach (DataRow dr in Baza.Tabela("SELECT kontr_id, skrot FROM kontrahenci ORDER BY skrot").Rows)
            {
                ContainerListViewItem wiersz = clvKontrahenci.Items.Add("");
                wiersz.Id = Convert.ToInt32(dr["kontr_id"]);
                wiersz.SubItems[0].Text = dr["skrot"].ToString();
            }
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // With no row selected, Enter or a double-click does nothing and the window stays
            // open.
            if (clvKontrahenci.SelectedItems.Count == 0)
                return;
            wybrany = new CLKontrahent(clvKontrahenci.SelectedItems[0].Id, clvKontrahenci.SelectedItems[0].SubItems[0].Text);
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        public CLKontrahent ZwrocWybranegoKontrahenta()
        {
            // This stays null unless a row was chosen.
            return wybrany;
        }
    }
}
