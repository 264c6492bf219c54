/*
 * Builds a grid of discount groups against discount profiles from ZWSlowniki and saves each cell
 * as soon as its edit ends. Adding or renaming a group or profile goes through one name-dialog
 * helper, and every successful change rebuilds the whole grid with Wczytaj, so rows, columns and
 * their Tags always come fresh from the store.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.Slowniki.Properties;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// The plain discount-group editor, used when prices are not shaped: the discount groups as
    /// rows, the discount profiles as columns and the value of each group in each profile.
    /// </summary>
    public partial class FmGrupyRabatowe : Form
    {
        private readonly CLKomunikaty Teksty = new CLKomunikaty();
        private readonly ZWSlowniki zws = new ZWSlowniki();

        public FmGrupyRabatowe()
        {
            InitializeComponent();

            // Captions come from numbered texts rather than from the designer's values.
            Text = Teksty.ZwrocTekst(306);
            btZamknij.Text = Teksty.ZwrocTekst(109);

            Wczytaj();
        }

        /// <summary>Column Tag: the profile's "id|name|marker" split; row Tag: the group's number.</summary>
        private void Wczytaj()
        {
            // Everything is rebuilt from scratch, so a reload after any change also shows new
            // groups and profiles.
            dgvGrupy.Rows.Clear();
            dgvGrupy.Columns.Clear();

            // The name column is always index 0 and has no Tag; the profile rename relies on that,
            // and being read-only it never reaches the cell-edit save.
            int kolumna = dgvGrupy.Columns.Add("nazwa", Teksty.ZwrocTekst(123));
            dgvGrupy.Columns[kolumna].ReadOnly = true;
            dgvGrupy.Columns[kolumna].Width = 200;
            foreach (string profil in zws.ZwrocProfileRabatoweZeZnacznikiem())
            {
                string[] p = profil.Split('|');
                // Naming the column "profil" plus the id lets the values below find their cell by
                // profile number.
                kolumna = dgvGrupy.Columns.Add("profil" + p[0], p[1]);
                dgvGrupy.Columns[kolumna].Tag = p;
                dgvGrupy.Columns[kolumna].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            DataTable wartosci = zws.ZwrocWartosciGrupRabatowych();
            foreach (DataRow grupa in zws.ZwrocGrupyRabatowe().Rows)
            {
                DataGridViewRow wiersz = dgvGrupy.Rows[dgvGrupy.Rows.Add(grupa["nazwa"])];
                wiersz.Tag = Convert.ToInt32(grupa["nr_grupy_rabatowej"]);
                // All values are read once and filtered per group, e.g. "nr_grupy_rabatowej = 5";
                // values for a profile without a column are skipped, and a profile with no value
                // leaves the cell empty.
                foreach (DataRow w in wartosci.Select("nr_grupy_rabatowej = " + wiersz.Tag))
                    if (dgvGrupy.Columns.Contains("profil" + w["nr_profilu"]))
                        wiersz.Cells["profil" + w["nr_profilu"]].Value = Convert.ToDecimal(w["wartosc"]).ToString("0.00");
            }
        }

        private void dgvGrupy_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewCell komorka = dgvGrupy.Rows[e.RowIndex].Cells[e.ColumnIndex];
            decimal wartosc = komorka.Value.ToDecimal();
            // The group number comes from the row Tag and the profile id from the column Tag; on
            // success the cell is redisplayed with two decimals, otherwise message 291 is shown
            // and the typed text stays.
            if (zws.ZapiszWartoscGrupyRabatowej((int)dgvGrupy.Rows[e.RowIndex].Tag, int.Parse(((string[])dgvGrupy.Columns[e.ColumnIndex].Tag)[0]), wartosc))
                komorka.Value = wartosc.ToString("0.00");
            else
                Teksty.Blad(291);
        }

        /// <summary>Asks for a name; true when it was given and stored, a duplicate is refused with the message.</summary>
        private bool Nazwa(string tytul, string opis, string nazwa, string duplikat, Func<string, bool> zapisz)
        {
            using (FmEdycjaNazwy fm = new FmEdycjaNazwy(tytul, opis, nazwa))
            {
                // Cancelling returns false without calling zapisz, so the caller does not reload.
                if (fm.ShowDialog() != DialogResult.OK)
                    return false;
                if (zapisz(fm.Nazwa))
                    return true;
                // Any false from zapisz is reported as a duplicate.
                MessageBox.Show(duplikat, Resources.Title_DuplicateError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void btDodajGrupe_Click(object sender, EventArgs e)
        {
            if (Nazwa(Resources.Title_AddDiscountGroup, Resources.Desc_DiscountGroup, "", Resources.Notify_DuplicateDiscountGroup, zws.ZapiszGrupeRabatowa))
                Wczytaj();
        }

        private void btZmienGrupe_Click(object sender, EventArgs e)
        {
            if (dgvGrupy.CurrentRow == null)
                return;
            int nrGrupy = (int)dgvGrupy.CurrentRow.Tag;
            if (Nazwa(Resources.Title_EditDiscountGroup, Resources.Desc_DiscountGroup, dgvGrupy.CurrentRow.Cells[0].Value.ToString(), Resources.Notify_DuplicateDiscountGroup,
                n => zws.EdytujGrupeRabatowa(nrGrupy, n)))
                Wczytaj();
        }

        private void btDodajProfil_Click(object sender, EventArgs e)
        {
            // New profiles always get the marker "K".
            if (Nazwa(Resources.Title_AddDiscountProfile, Resources.Desc_DiscountProfile, "", Resources.Notify_DuplicateDiscountProfile, n => zws.ZapiszProfilRabatowy(n, "K")))
                Wczytaj();
        }

        /// <summary>Renames the profile of the current cell's column; its marker stays.</summary>
        private void btZmienProfil_Click(object sender, EventArgs e)
        {
            // Column 0 holds the names, not a profile, so there is nothing to rename.
            if (dgvGrupy.CurrentCell == null || dgvGrupy.CurrentCell.ColumnIndex == 0)
                return;
            string[] p = (string[])dgvGrupy.Columns[dgvGrupy.CurrentCell.ColumnIndex].Tag;
            if (Nazwa(Resources.Title_EditDiscountProfile, Resources.Desc_DiscountProfile, p[1], Resources.Notify_DuplicateDiscountProfile,
                n => zws.EdytujProfilRabatowy(int.Parse(p[0]), n, p[2])))
                Wczytaj();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
