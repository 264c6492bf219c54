using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// The list of document notes: name, whether active, the documents each goes on by default, and the
    /// currency or customer it is limited to. Adds and edits notes through FmEdycjaAdnotacje.
    /// </summary>
    public partial class FmAdnotacje : Form
    {
        /// <summary>FmSlowniki opens the list as new FmAdnotacje(false, 0): no choosing, every customer's notes.</summary>
        public FmAdnotacje(bool wybor, int kontrId)
        {
            InitializeComponent();

            clvAdnotacje.Columns.Add("Nazwa", 200, ContentAlignment.MiddleLeft);
            clvAdnotacje.Columns.Add("Aktywna", 55, ContentAlignment.MiddleCenter);
            clvAdnotacje.Columns.Add("Faktura", 55, ContentAlignment.MiddleCenter);
            clvAdnotacje.Columns.Add("WZ", 40, ContentAlignment.MiddleCenter);
            clvAdnotacje.Columns.Add("Eksport", 55, ContentAlignment.MiddleCenter);
            clvAdnotacje.Columns.Add("Proforma", 60, ContentAlignment.MiddleCenter);
            clvAdnotacje.Columns.Add("Waluta", 55, ContentAlignment.MiddleCenter);
            clvAdnotacje.Columns.Add("Kontrahent", 120, ContentAlignment.MiddleLeft);

            WczytajAdnotacje();
        }

        private static string TN(bool flaga) => flaga ? "T" : "N";

        private void WczytajAdnotacje()
        {
            Dictionary<int, string> waluty = Waluty.ZwrocNazwyWalut();
            clvAdnotacje.BeginUpdate();
            clvAdnotacje.Items.Clear();
            foreach (CLAdnotacja adnotacja in CLAdnotacja.ZwrocAdnotacje())
            {
                ContainerListViewItem wiersz = clvAdnotacje.Items.Add("");
                wiersz.Id = adnotacja.Adn_id;
                wiersz.Tag = adnotacja;
                wiersz.SubItems[0].Text = adnotacja.Nazwa;
                wiersz.SubItems[1].Text = TN(adnotacja.Aktywna);
                wiersz.SubItems[2].Text = TN(adnotacja.NaFV);
                wiersz.SubItems[3].Text = TN(adnotacja.NaWZ);
                wiersz.SubItems[4].Text = TN(adnotacja.NaFVex);
                wiersz.SubItems[5].Text = TN(adnotacja.NaFP);
                wiersz.SubItems[6].Text = waluty.TryGetValue(adnotacja.NrWaluty, out string symbol) ? symbol : "";
                wiersz.SubItems[7].Text = adnotacja.KontrSkrot;
                if (!adnotacja.Aktywna)
                    wiersz.ForeColor = Color.Gray;
            }
            clvAdnotacje.EndUpdate();

            if (clvAdnotacje.FirstVisibleItem != null)
                clvAdnotacje.FirstVisibleItem.Selected = true;
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            if (new FmEdycjaAdnotacje(null).ShowDialog() == DialogResult.OK)
                WczytajAdnotacje();
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvAdnotacje.SelectedItems.Count == 0)
                return;
            if (new FmEdycjaAdnotacje((CLAdnotacja)clvAdnotacje.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
                WczytajAdnotacje();
        }

        private void clvAdnotacje_DoubleClick(object sender, EventArgs e)
        {
            btEdytuj_Click(null, null);
        }

        private void clvAdnotacje_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btEdytuj_Click(null, null);
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
