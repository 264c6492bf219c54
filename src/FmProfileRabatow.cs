using System;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Slowniki.Properties;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// The discount profiles, the columns of the discount editors: each with its name and marker
    /// (K customer, D retail), added, renamed or deleted here.
    /// </summary>
    public partial class FmProfileRabatow : Form
    {
        private readonly CLKomunikaty Teksty = new CLKomunikaty();
        private readonly ZWSlowniki zws = new ZWSlowniki();

        /// <summary>ksztaltowanieCeny: opened from the price-shaping editor, where the markers choose the columns.</summary>
        public FmProfileRabatow(bool ksztaltowanieCeny)
        {
            InitializeComponent();

            clvProfile.Columns.Add(ProfiResource.Nazwa, 200, ContentAlignment.MiddleLeft);
            clvProfile.Columns.Add("Znacznik", 70, ContentAlignment.MiddleCenter);
            btDodaj.Text = ProfiResource.Dodaj;
            btZmien.Text = Teksty.ZwrocTekst(252);
            btUsun.Text = ProfiResource.Usun;
            btZamknij.Text = Teksty.ZwrocTekst(109);
            cbZnacznik.SelectedIndex = 0;

            Wczytaj();
        }

        private void Wczytaj()
        {
            clvProfile.BeginUpdate();
            clvProfile.Items.Clear();
            foreach (string profil in zws.ZwrocProfileRabatoweZeZnacznikiem())
            {
                string[] p = profil.Split('|');
                ContainerListViewItem wit = clvProfile.Items.Add(p[1]);
                wit.Id = int.Parse(p[0]);
                wit.SubItems[1].Text = p[2];
            }
            clvProfile.EndUpdate();
        }

        private ContainerListViewItem Wybrany => clvProfile.SelectedItems.Count > 0 ? clvProfile.SelectedItems[0] : null;

        private void clvProfile_SelectedItemsChanged(object sender, EventArgs e)
        {
            if (Wybrany == null)
                return;
            edNazwa.Text = Wybrany.Text;
            cbZnacznik.SelectedItem = Wybrany.SubItems[1].Text;
        }

        /// <summary>A refused save is a duplicate name.</summary>
        private void Zapisano(bool zapisano)
        {
            if (zapisano)
                Wczytaj();
            else
                MessageBox.Show(Resources.Notify_DuplicateDiscountProfile, Resources.Title_DuplicateError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            Zapisano(zws.ZapiszProfilRabatowy(edNazwa.Text.Trim(), cbZnacznik.Text));
        }

        private void btZmien_Click(object sender, EventArgs e)
        {
            if (Wybrany != null)
                Zapisano(zws.EdytujProfilRabatowy(Wybrany.Id, edNazwa.Text.Trim(), cbZnacznik.Text));
        }

        /// <summary>Deletes the profile with its values in every discount group, after a question.</summary>
        private void btUsun_Click(object sender, EventArgs e)
        {
            if (Wybrany != null && Teksty.Pytanie("Usunąć profil rabatowy " + Wybrany.Text + " z jego wartościami we wszystkich grupach?") == DialogResult.Yes)
            {
                zws.UsunProfilRabatowy(Wybrany.Id);
                Wczytaj();
            }
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
