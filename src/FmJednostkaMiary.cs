/*
 * Edits the dictionary of units of measure: it lists every unit with default and active flags, and
 * lets the user add, edit or delete one. SlownikJm holds unit id to name. It is loaded once and
 * reloaded after each successful save or delete. Toolbar buttons, keyboard shortcuts and
 * double-click all go through the same click handlers. Each change runs through the edit dialog or
 * a confirmation, then a ZWSlowniki call, and ends by rebuilding the list with WczytajDane.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;



namespace SelroTro.Slowniki
{
    public partial class FmJednostkaMiary : Form
    {
        /// <summary>
        /// Source of localized texts by number, and of the information, question and error message
        /// boxes.
        /// </summary>
        CLKomunikaty Teksty;
        CLAkcja anDodaj, anUsun, anEdytuj;
        CLActionList ActionList;
        /// <summary>
        /// Unit id to name. Used to build rows and to reject duplicate names when adding.
        /// </summary>
        Dictionary<int, string> SlownikJm;
        Zwrotnica.ZWSlowniki zwsl = new Zwrotnica.ZWSlowniki();

        public FmJednostkaMiary()
        {
            Teksty = new CLKomunikaty();
            ActionList = new CLActionList();

            SlownikJm = JednostkiMiary.ZwrocJednMiar();

            // InitializeComponent must run before the actions are registered below, because they
            // are bound to buttons it creates.
            InitializeComponent();

            this.Text = Teksty.ZwrocTekst(307);

            anDodaj = ActionList.Dodaj("anDodaj", null, null, btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj, "ALL");

            anEdytuj = ActionList.Dodaj("anEdytuj", null, null, btEdytuj, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252), "ALL");

            anUsun = ActionList.Dodaj("anUsun", null, null, btUsun, ProfiResource.Usun, ProfiResource.Usun, "ALL");

            PrzypiszTekstyDoKontrolek();
            // The columns must exist before WczytajDane fills SubItems 0 to 2, one per column in
            // this order.
            StworzTabele();
            WczytajDane();

        }


        private void StworzTabele()
        {
            tvJednostkiMiar.Columns.Add(Teksty.ZwrocTekst(150), 200, ContentAlignment.MiddleLeft).SortDataType = SortDataType.TypeString; //"nazwa";
            tvJednostkiMiar.Columns.Add(Teksty.ZwrocTekst(209), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.TypeString; //"domyslna";
            tvJednostkiMiar.Columns.Add(Teksty.ZwrocTekst(208), 90, ContentAlignment.MiddleCenter).SortDataType = SortDataType.TypeString; //"aktywna";
        }
        /// <summary>
        /// Rebuilds all rows between BeginUpdate and EndUpdate. Each row stores the unit id in
        /// item.Id, which is used by edit and delete.
        /// </summary>
        private void WczytajDane()
        {
            tvJednostkiMiar.BeginUpdate();
            tvJednostkiMiar.Items.Clear();

            ContainerListViewItem item;
            Dictionary<int, string> jednMiar = JednostkiMiary.ZwrocJednMiarAktywne();
            foreach (int x in SlownikJm.Keys)
            {
                item = tvJednostkiMiar.Items.Add("");
                item.Id = x;
                item.SubItems[0].Text = SlownikJm[x];
                // Only the unit whose number matches the default unit number shows "T"; every
                // other unit shows "N".
                item.SubItems[1].Text = (x == JednostkiMiary.ZwrocNrJednostkiDomyslnej()) ? "T" : "N";
                // Active units come from a separate query, so a unit missing from it shows "N".
                if (jednMiar.ContainsKey(x))
                    item.SubItems[2].Text = "T";
                else
                    item.SubItems[2].Text = "N";
            }

            tvJednostkiMiar.EndUpdate();
        }
        private void PrzypiszTekstyDoKontrolek()
        {
            btDodaj.Text = ProfiResource.Dodaj;
            btEdytuj.Text =  Teksty.ZwrocTekst(252);
            btUsun.Text =  ProfiResource.Usun;

            btZamknij.Text =  Teksty.ZwrocTekst(109);
        }


        private void btDodaj_Click(object sender, EventArgs e)
        {
            // A new unit starts as not default ("N") and active ("T").
            FmEdycjaJednostkaMiary fm = new FmEdycjaJednostkaMiary("", "N","T");

            if (fm.ShowDialog() == DialogResult.OK)
            {
                // Exact name match against the cached dictionary. A duplicate is reported and
                // nothing is saved.
                if (SlownikJm.ContainsValue(fm.ZwrocNazweJednostkiMiary()))
                {
                    Teksty.Informacja("Jednostka miary o podanej nazwie już istnieje");
                    return;
                }


                ZapiszJM(fm.ZwrocNazweJednostkiMiary(), fm.ZwrocCzyDomyslnaJednostkaMiary(),fm.ZwrocCzyAktywnaJednostkaMiary()) ;
                WczytajDane();
            }
        }

        private void btEdytuj_Click(object sender, EventArgs e)
        {
            if (tvJednostkiMiar.SelectedItems.Count == 0)
                return;


            // The dialog is seeded with the row's current name and its "T"/"N" flags.
            FmEdycjaJednostkaMiary fm = new FmEdycjaJednostkaMiary(tvJednostkiMiar.SelectedItems[0].SubItems[0].Text, tvJednostkiMiar.SelectedItems[0].SubItems[1].Text, tvJednostkiMiar.SelectedItems[0].SubItems[2].Text);
            
            if (fm.ShowDialog() == DialogResult.OK)
            {
                EdytujuJM(tvJednostkiMiar.SelectedItems[0].Id, fm.ZwrocNazweJednostkiMiary(), fm.ZwrocCzyDomyslnaJednostkaMiary(), fm.ZwrocCzyAktywnaJednostkaMiary()) ;
                WczytajDane();
            }
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (tvJednostkiMiar.SelectedItems.Count == 0)
                return;

            // Message 999 has its {0} placeholder replaced with the selected item's text before
            // asking.
            if (Teksty.Pytanie(Teksty.ZwrocTekst(999).Replace ("{0}", tvJednostkiMiar.SelectedItems[0].Text))==DialogResult.Yes)
            {
                UsunJM(tvJednostkiMiar.SelectedItems[0].Id);
                WczytajDane();
            }
        }


        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// On failure the error is shown and SlownikJm is left as it was. The caller still reloads
        /// the list afterwards.
        /// </summary>
        private void UsunJM(int nrJm)
        {
            if (!zwsl.UsunJm(nrJm))
            {
                Teksty.Blad(1002);
                return;
            }

            SlownikJm = JednostkiMiary.OdswiezJednMiar(); 
        }

        /// <summary>
        /// Same pattern as UsunJM, with error 1000 for a failed insert.
        /// </summary>
        private void ZapiszJM(string nazwaJm,string domyslna,string aktywna)
        {
            if (!zwsl.DodajJm(nazwaJm, domyslna, aktywna))
            {
                Teksty.Blad(1000);
                return;
            }

            SlownikJm = JednostkiMiary.OdswiezJednMiar();
        }

        /// <summary>
        /// Same pattern, with error 1001. The row is identified by the id stored in the list item.
        /// </summary>
        private void EdytujuJM(int nrJm, string nazwaJm, string domyslna, string aktywna)
        {
            if (!zwsl.EdytujJm(nrJm, nazwaJm, domyslna, aktywna))
            {
                Teksty.Blad(1001);
                return;
            }

            SlownikJm = JednostkiMiary.OdswiezJednMiar();
        }


        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the list. Enter, Delete and
        /// Insert act only while the matching action is enabled, and Escape always closes.
        /// </summary>
        private void FmJednostkaMiary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && anEdytuj.Enabled)
                btEdytuj_Click(this, new EventArgs());

            if (e.KeyCode == Keys.Delete && anUsun.Enabled)
                btUsun_Click(this, new EventArgs());

            if (e.KeyCode == Keys.Insert && anDodaj.Enabled)
                btDodaj_Click(this, new EventArgs());

            if (e.KeyCode == Keys.Escape)
                btZamknij_Click(this, new EventArgs());

        }

        private void tvJednostkiMiar_DoubleClick(object sender, EventArgs e)
        {
            // The edit handler does not use its arguments, so null is enough here.
            btEdytuj_Click(null, null);
        }


    }
}
