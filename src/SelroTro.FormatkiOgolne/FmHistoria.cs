/*
 * Builds the whole window in code: the title comes from the table name and the id, and a
 * two-column list shows one row per dictionary entry, in the dictionary's enumeration order.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    /// <summary>The history window of one record of a table: shows the field values it is handed for that record.</summary>
    public class FmHistoria : Form
    {
        public FmHistoria(string tabela, int id, Dictionary<string, string> biezaceWartosci)
        {
            Text = "Historia: " + tabela + " " + id;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(460, 300);
            ListView lvPola = new ListView { Name = "lvPola", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            lvPola.Columns.Add("Pole", 160);
            lvPola.Columns.Add("Wartość", 280);
            foreach (KeyValuePair<string, string> pole in biezaceWartosci)
                lvPola.Items.Add(new ListViewItem(new[] { pole.Key, pole.Value }));
            // Clicking the button sets DialogResult to Cancel, which closes a modal window.
            // CancelButton makes Esc do the same.
            Button btZamknij = new Button { Text = "Zamknij", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.Add(lvPola);
            Controls.Add(btZamknij);
            CancelButton = btZamknij;
        }
    }
}
