/*
 * Edits route-and-delivery templates. The constructor sets captions from text codes, builds the
 * four list columns and binds the route and delivery combos to tables from ZWTrasyDostawy, then
 * loads the list. Each list row keeps its source DataRow in Tag and its szablon_id in Id, and
 * selecting a row copies that DataRow into the edit fields. The days are one integer bitmask: it
 * is decoded into the checkboxes of gbDzien, and encoded back from them, through the weight held
 * in each box's Tag. Add, edit and delete call ZWTrasyDostawy and reload the whole list
 * afterwards.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Route-and-delivery templates: each a name with a route, a delivery and its days. The fields
    /// below the list show the selected template; Dodaj stores them as a new template, Edytuj over
    /// the selected one.
    /// </summary>
    public partial class FmSzablonyTrasIDostaw : Form
    {
        private CLAkcja anDodaj;
        private CLAkcja anEdytuj;
        private CLAkcja anUsun;

        private CLKomunikaty Teksty;

        public FmSzablonyTrasIDostaw()
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();
            this.Text = Teksty.ZwrocTekst(2182);
            lbNazwa.Text = ProfiResource.Nazwa;
            lbTrasa.Text = Teksty.ZwrocTekst(2185);
            lbDostawa.Text = Teksty.ZwrocTekst(2186);
            gbDzien.Text = Teksty.ZwrocTekst(1051);
            cbPoniedzialek.Text = Teksty.ZwrocTekst(1058);
            cbWtorek.Text = Teksty.ZwrocTekst(1059);
            cbSroda.Text = Teksty.ZwrocTekst(1060);
            cbCzwartek.Text = Teksty.ZwrocTekst(1061);
            cbPiatek.Text = Teksty.ZwrocTekst(1062);
            cbSobota.Text = Teksty.ZwrocTekst(1063);
            btZamknij.Text = Teksty.ZwrocTekst(109);

            // The column order must match SubItems 0 to 3 in WczytajDane. Every column sorts as
            // case-insensitive text, so the days column sorts by the joined day names and not by
            // the mask.
            clvSzablony.Columns.Add(ProfiResource.Nazwa, 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvSzablony.Columns.Add(Teksty.ZwrocTekst(2185), 80, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvSzablony.Columns.Add(Teksty.ZwrocTekst(2186), 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;
            clvSzablony.Columns.Add(ProfiResource.Dni, 180, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringCi;

            CLActionList listaAkcji = new CLActionList();
            anDodaj = listaAkcji.Dodaj("anDodaj", null, null, btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj, "");
            anEdytuj = listaAkcji.Dodaj("anEdytuj", null, null, btEdytuj, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252), "");
            anUsun = listaAkcji.Dodaj("anUsun", null, null, btUsun, ProfiResource.Usun, ProfiResource.Usun, "");

            ZWTrasyDostawy zwrotnica = new ZWTrasyDostawy();
            // ValueMember is the id column, so SelectedValue is an id: the selection handler sets
            // it from tr_id and dost_id, and the save calls pass it on.
            cbTrasa.DataSource = zwrotnica.ZwrocTabeleTras();
            cbTrasa.DisplayMember = "symbol";
            cbTrasa.ValueMember = "tr_id";
            cbDostawa.DataSource = zwrotnica.ZwrocTabelaDostawa();
            cbDostawa.DisplayMember = "nazwa";
            cbDostawa.ValueMember = "dost_id";

            // Loading needs the day boxes and their Tags, which InitializeComponent has already
            // set up.
            WczytajDane();
        }

        private void WczytajDane()
        {
            // BeginUpdate and EndUpdate hold back repainting while the list is cleared and
            // refilled row by row.
            clvSzablony.BeginUpdate();
            clvSzablony.Items.Clear();
            foreach (DataRow wiersz in new ZWTrasyDostawy().ZwrocSzablony().Rows)
            {
                int dzien = Convert.ToInt32(wiersz["dzien"]);
                ContainerListViewItem item = clvSzablony.Items.Add("");
                item.SubItems[0].Text = wiersz["nazwa"].ToString();
                item.SubItems[1].Text = wiersz["trasa"].ToString();
                item.SubItems[2].Text = wiersz["dostawa"].ToString();
                // For example, dzien = 5 sets the bits of weight 1 and 4, so the captions of those
                // two boxes are joined with ", ". The names follow the order of gbDzien.Controls.
                item.SubItems[3].Text = string.Join(", ", Dni().Where(cb => (dzien & Waga(cb)) != 0).Select(cb => cb.Text));
                item.Id = Convert.ToInt32(wiersz["szablon_id"]);
                // The selection handler reads this row back, so the table from ZwrocSzablony must
                // also carry tr_id, dost_id and dzien.
                item.Tag = wiersz;
            }
            clvSzablony.EndUpdate();
        }

        /// <summary>
        /// Cast throws InvalidCastException if gbDzien ever holds a control that is not a CheckBox.
        /// </summary>
        private CheckBox[] Dni() => gbDzien.Controls.Cast<CheckBox>().ToArray();

        /// <summary>The day's bit in the mask, held in the box's Tag (Monday 1 … Saturday 32).</summary>
        private static int Waga(CheckBox cb) => int.Parse(cb.Tag.ToString());

        /// <summary>
        /// The weights are distinct powers of two, so their sum equals the bitwise OR. For example,
        /// Monday and Friday give 1 + 16 = 17.
        /// </summary>
        private int DajDni() => Dni().Where(cb => cb.Checked).Sum(Waga);

        private void clvSzablony_SelectedItemsChanged(object sender, EventArgs e)
        {
            // When the selection becomes empty, the fields keep their last values, and Dodaj would
            // store those values.
            if (clvSzablony.SelectedItems.Count == 0)
                return;
            DataRow wiersz = (DataRow)clvSzablony.SelectedItems[0].Tag;
            edNazwa.Text = wiersz["nazwa"].ToString();
            cbTrasa.SelectedValue = wiersz["tr_id"];
            cbDostawa.SelectedValue = wiersz["dost_id"];
            foreach (CheckBox cb in Dni())
                cb.Checked = (Convert.ToInt32(wiersz["dzien"]) & Waga(cb)) != 0;
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            // The name is trimmed first. When ZapiszSzablon returns false, message 2184 is shown
            // and the list is left as it was.
            if (new ZWTrasyDostawy().ZapiszSzablon(edNazwa.Text.Trim(), cbTrasa.SelectedValue, cbDostawa.SelectedValue, DajDni()))
                WczytajDane();
            else
                Teksty.Blad(Teksty.ZwrocTekst(2184));
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (clvSzablony.SelectedItems.Count == 0)
                return;
            // The list is keyed by the row's Id, which is the szablon_id set in WczytajDane.
            if (new ZWTrasyDostawy().EdytujSzablon(clvSzablony.SelectedItems[0].Id, edNazwa.Text.Trim(), cbTrasa.SelectedValue, cbDostawa.SelectedValue, DajDni()))
                WczytajDane();
            else
                Teksty.Blad(Teksty.ZwrocTekst(2184));
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (clvSzablony.SelectedItems.Count == 0)
                return;
            // Nothing is deleted unless the user answers Yes to question 2183.
            if (Teksty.Pytanie(2183) != DialogResult.Yes)
                return;
            // The result of UsunSzablon is not checked; the list is reloaded either way.
            new ZWTrasyDostawy().UsunSzablon(clvSzablony.SelectedItems[0].Id);
            WczytajDane();
        }
    }
}
