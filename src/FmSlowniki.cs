/*
 * Shows a window of dictionary editors, sorted into three groups, and opens the chosen editor
 * inside that window. WczytajSlowniki fills lvSlowniki once at construction. Most entries appear
 * only when CLAkcja.SprawdzPrawo grants a code or the user is an admin, and four entries are
 * always added. A click, Enter, or a button on the generated toolstrip passes the entry's display
 * text to ShowForm, which turns that text into a new form and hosts it as a child control.
 * StworzMenu can instead hide this window and dock a toolstrip, kept in ts, onto the MDI parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using SelroTro.ObiektyDanych;
using SelroTro.ModulBazowy;
using SelroTro.Ogolne;
using PBR.Articles.AttributesAndCategories.GUI.Forms;

namespace SelroTro.Slowniki
{
    public partial class FmSlowniki : FmModulBazowy
    {
        /// <summary>
        /// Built on the first StworzMenu call and reused by later calls, which only show it again
        /// and change its dock side.
        /// </summary>
        private ToolStrip ts;
        /// <summary>
        /// Assigned by InitializeComponent and disposed in Dispose. It stays null on an instance
        /// made with the parameterless constructor.
        /// </summary>
        private IContainer components;
        
        /// <summary>
        /// Inicjuje moduł
        /// </summary>
        private void KonstruktorModulu()
        {
            // Nazwa also becomes the window title in FmSlowniki(object).
            Nazwa = Teksty.ZwrocTekst(473);      //"Słowniki";
            Opis = Teksty.ZwrocTekst(473);       //"Słowniki";
            Wersja = "1.0";
            Instalacja = true;
            TypModulu = "Inne";
            Ikona = ListaIkon["Raport"];
            Kod = "SLP"; //Kod użyty również w autoryzacjii / DB - nie można zmieniać lub też należy zmienić w innym module
        }

        /// <summary>
        /// Otwiera wszystko naraz
        /// </summary>
        public FmSlowniki(object o)
        {
            // The order matters. InitializeComponent sets Text to "Form1", so the title is
            // assigned after it. WczytajSlowniki needs lvSlowniki, which InitializeComponent
            // creates.
            KonstruktorModulu();
            InitializeComponent();
            Text = Nazwa;
            WczytajSlowniki();
        }

        /// <summary>
        /// Nowa forma
        /// </summary>
        public FmSlowniki()
        {
            // Sets only the module metadata. InitializeComponent is not called, so lvSlowniki and
            // the other designer fields stay null on this instance.
            KonstruktorModulu();
        }

        /// <summary>
        /// Uzupełnia informucje o słownikach
        /// </summary>
        private void WczytajSlowniki()
        {
            // Each group uses the same string as key and header. The items below find their group
            // through the key indexer. Sorting is Ascending in the designer, so entries show in
            // text order within a group, not in the order they are added here.
            lvSlowniki.Groups.Add("Dokumenty", "Dokumenty");
            lvSlowniki.Groups.Add("Artykuły", "Artykuły");
            lvSlowniki.Groups.Add("Inne", "Inne");

            // Each block adds one entry only when the user holds the given right code. The entry's
            // text is what ShowForm later matches against its case labels, so a text matching no
            // label opens nothing. ImageIndex selects one of imageList1's images, 0 to 9.
            if (CLAkcja.SprawdzPrawo("SAE")) //Adnotacje
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(367));   //"Adnotacje"
                elementy.SubItems.Add(Teksty.ZwrocTekst(474));                      //"Adnotacje, które moga być wstawiane do dokumentów"
                elementy.ImageIndex = 0;
                elementy.Group = lvSlowniki.Groups["Dokumenty"];
                lvSlowniki.Items.Add(elementy);
            }
            if (CLAkcja.SprawdzPrawo("SFE")) //Faktorzy
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(305));   //"Faktorzy"
                elementy.SubItems.Add(Teksty.ZwrocTekst(299));                      //"Definicje faktorów"
                elementy.ImageIndex = 1;
                elementy.Group = lvSlowniki.Groups["Dokumenty"];
                lvSlowniki.Items.Add(elementy);
            }

            if (CLAkcja.SprawdzPrawo("SSP")) //Sposoby płatności
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(1611));  //"Sposoby płatności"
                elementy.SubItems.Add(Teksty.ZwrocTekst(1612));                     //"Sposoby płatności stosowane w dokumentach"
                elementy.ImageIndex = 1;
                elementy.Group = lvSlowniki.Groups["Dokumenty"];
                lvSlowniki.Items.Add(elementy);
            }
          
            if (CLAkcja.SprawdzPrawo("SGE")) //grupy rabatowe
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(306));   //"Grupy rabatowe"
                elementy.SubItems.Add(Teksty.ZwrocTekst(475));                      //"Rabaty przy sprzedaży hurtowej"
                elementy.ImageIndex = 2;
                elementy.Group = lvSlowniki.Groups["Artykuły"];
                lvSlowniki.Items.Add(elementy);
            }

            if (CLAkcja.SprawdzPrawo("SJE"))
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(307));  //"Jednostki miar"
                elementy.SubItems.Add(Teksty.ZwrocTekst(476));          // "Jednostki miar"
                elementy.ImageIndex = 3;
                elementy.Group = lvSlowniki.Groups["Artykuły"];
                lvSlowniki.Items.Add(elementy);
            }

            if (CLAkcja.SprawdzPrawo("SPE"))   //prefiksy
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(401));   //"Prefiksy"
                elementy.SubItems.Add(Teksty.ZwrocTekst(405));                      //"Definicja prefiksów magazynowych"
                elementy.ImageIndex = 4;
                elementy.Group = lvSlowniki.Groups["Artykuły"];
                lvSlowniki.Items.Add(elementy);

            }
            if (CLAkcja.SprawdzPrawo("ROT"))	//Rotacje
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(2315));   //Rotacje
                elementy.SubItems.Add(Teksty.ZwrocTekst(2316));                      //Definicja rotacji
                elementy.ImageIndex = 4;
                elementy.Group = lvSlowniki.Groups["Artykuły"];
                lvSlowniki.Items.Add(elementy);
            }
            if (CLAkcja.SprawdzPrawo("SRE"))	//rejestr numeracji
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(477)); //"Rejestr numeracji.
                elementy.SubItems.Add(Teksty.ZwrocTekst(478));
                elementy.ImageIndex = 5;
                elementy.Group = lvSlowniki.Groups["Dokumenty"];
                lvSlowniki.Items.Add(elementy);
            }
            // Either of the two codes is enough to show the exchange-rate table.
            if (CLAkcja.SprawdzPrawo("SKR") || CLAkcja.SprawdzPrawo("SKE"))  //kursy
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(479)); //"Tabela kursów"
                elementy.SubItems.Add(Teksty.ZwrocTekst(480));                    //"Kursy walut w systemie "
                elementy.ImageIndex = 6;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }
            if (CLAkcja.SprawdzPrawo("SME"))  //magazyny
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(296));      //"Magazyny"
                elementy.SubItems.Add(Teksty.ZwrocTekst(414));                         //"Definicja magazynów"
                elementy.ImageIndex = 7;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }
            if (CLAkcja.SprawdzPrawo("SWE"))  //waluty
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(483));   //"Waluty"
                elementy.SubItems.Add(Teksty.ZwrocTekst(484));                      //"Definicje walu"
                elementy.ImageIndex = 8;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }
            if (CLAkcja.SprawdzPrawo("SFI"))  //Filie
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(817));   //"Filie"
                elementy.SubItems.Add(Teksty.ZwrocTekst(817));                      //"Filie"
                elementy.ImageIndex = 8;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }
            if (CLAkcja.SprawdzPrawo("SVE"))  //Stawki VAT
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(948));  //"Stawki vat"
                elementy.SubItems.Add(Teksty.ZwrocTekst(948));                     //"Stawki vat"
                elementy.ImageIndex = 8;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }

            if (CLAkcja.SprawdzPrawo("SDE"))  //Trasy i dostawy
            {
                ListViewItem elementy = new ListViewItem(Teksty.ZwrocTekst(1053));  //"Trasy i dostawy"
                elementy.SubItems.Add(Teksty.ZwrocTekst(1053));                     //"Trasy i dostawy"
                elementy.ImageIndex = 8;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }
            // This entry depends on the user's Admin flag rather than a right code. Its literal
            // text matches the "Kasy" case in ShowForm directly.
            if (CLUzytkownik.Uzytkownik.Admin)  //Kasy
            {
                ListViewItem elementy = new ListViewItem("Kasy");
                elementy.SubItems.Add("Kasy");
                elementy.ImageIndex = 9;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }

            if (CLAkcja.SprawdzPrawo("SPW"))  //Priorytety WZ
            {
                ListViewItem elementy = new ListViewItem("Priorytety Wz");
                elementy.SubItems.Add("Priorytety Wz");
                elementy.ImageIndex = 7;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }

            // Also admin-only. Any user still gets "Atrybuty i Kategorie" below, since that block
            // has no condition.
            if (CLUzytkownik.Uzytkownik.Admin) // Atrybuty ART
            {
                ListViewItem elementy = new ListViewItem("Atrybuty");
                elementy.SubItems.Add("Atrybuty");
                elementy.ImageIndex = 7;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }

            {
                // This block and the three after it have no check, so every user sees these
                // entries. The bare braces only keep each elementy variable local.
                ListViewItem elementy = new ListViewItem("GTU Kody");
                elementy.SubItems.Add("GTU Kody");
                elementy.ImageIndex = 7;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }

            {
                ListViewItem elementy = new ListViewItem("PNA");
                elementy.SubItems.Add("PNA");
                elementy.ImageIndex = 7;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }

            {
                ListViewItem elementy = new ListViewItem("Znaczniki kolorów");
                elementy.SubItems.Add("Znaczniki kolorów");
                elementy.ImageIndex = 5;
                elementy.Group = lvSlowniki.Groups["Inne"];
                lvSlowniki.Items.Add(elementy);
            }

            {
                // Although it is added last, this entry goes into the Artykuły group, not Inne.
                ListViewItem elementy = new ListViewItem("Atrybuty i Kategorie");
                elementy.SubItems.Add("Atrybuty i Kategorie");
                elementy.ImageIndex = 2;
                elementy.Group = lvSlowniki.Groups["Artykuły"];
                lvSlowniki.Items.Add(elementy);
            }
        }

        /// <summary>
        /// Hides this window and shows the dictionaries as a docked toolstrip. The first call
        /// builds the strip from the current list items. Later calls only make it visible and set
        /// Dock again, so entries added to the list after that first call never get buttons. For
        /// example, choosing "left" and then "top" builds the strip once and then just moves it to
        /// the top.
        /// </summary>
        private void StworzMenu(DockStyle dok)
        {
            Visible = false;
            if (ts != null)
            {
                ts.Visible = true;
                ts.Dock = dok;
                return;
            }
            ts = new ToolStrip();
            ts.RenderMode = ToolStripRenderMode.System;
            ToolStripLabel tsl = new ToolStripLabel("Slowniki :");
            ts.Items.Add(tsl);


            // Closes the strip and the whole window (tsButZamknij_Click).
            ToolStripButton tsb = new ToolStripButton("x");
            tsb.TextDirection = ToolStripTextDirection.Vertical90;
            tsb.Alignment = ToolStripItemAlignment.Right;
            tsb.TextImageRelation = TextImageRelation.ImageAboveText;
            tsb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tsb.Click += tsButZamknij_Click;
            ts.Items.Add(tsb);

            // Hides the strip and shows the window again without closing anything
            // (tsButFormatka_Click).
            tsb = new ToolStripButton("[ |");
            tsb.TextDirection = ToolStripTextDirection.Vertical90;
            tsb.Alignment = ToolStripItemAlignment.Right;
            tsb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            tsb.Click += tsButFormatka_Click;
            tsb.TextImageRelation = TextImageRelation.ImageAboveText;
            tsb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            ts.Items.Add(tsb);

            // Moves the designer's dock-side drop-down onto this strip, so the side can still be
            // changed while the window is hidden. An item belongs to only one ToolStrip, so it
            // leaves the hidden toolStrip1.
            ts.Items.Add(toolStripDropDownButton1);

            // There is one button per list entry, with the same text and image. tsBut_Click can
            // then route through ShowForm just as a list click does.
            foreach (ListViewItem i in lvSlowniki.Items)
            {

                tsb = new ToolStripButton(i.Text, imageList1.Images[i.ImageIndex]);
                tsb.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                tsb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                tsb.Click += tsBut_Click;
                tsb.TextImageRelation = TextImageRelation.ImageAboveText;
                tsb.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                ts.Items.Add(tsb);
            }

            // Attaching the strip to the MDI parent keeps it on screen while this window is
            // hidden.
            ts.Parent = MdiParent;
            ts.BringToFront();
            ts.Dock = dok;
        }

        private void tsButFormatka_Click(object sender, EventArgs e)
        {
            ts.Visible = false;
            Visible = true;
        }

        /// <summary>
        /// Disposes the strip and then closes this window.
        /// </summary>
        private void tsButZamknij_Click(object sender, EventArgs e)
        {
            ts.Dispose();
            Visible = true;
            Close();
        }

        /// <summary>
        /// The button text equals the list entry's text, so the same name lookup applies.
        /// </summary>
        private void tsBut_Click(object sender, EventArgs e)
        {
            ShowForm(((ToolStripButton)sender).Text);
        }

        /// <summary>
        /// The three view handlers only set View. DropDownItemClicked, through
        /// ZaznaczWyborTypListy, updates the check marks and the button image.
        /// </summary>
        private void ikonyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lvSlowniki.View = View.LargeIcon;
        }

        private void listaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lvSlowniki.View = View.List;
        }

        private void szczegolyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lvSlowniki.View = View.Details;
        }

        /// <summary>
        /// Checks only the clicked item and unchecks the rest. It copies the chosen item's image
        /// onto tsTypListy so the button shows the current view. The loop casts every drop-down
        /// item to ToolStripMenuItem, and all three designer items are of that type.
        /// </summary>
        private void ZaznaczWyborTypListy(ToolStripItem tsi)
        {
            foreach (ToolStripMenuItem i in tsTypListy.DropDownItems)
            {
                if (i == tsi)
                {
                    tsTypListy.Image = i.Image;
                    i.Checked = true;
                }
                else
                {
                    i.Checked = false;
                }
            }
        }

        /// <summary>
        /// MultiSelect is off, so at most one item is selected. A click on empty space leaves
        /// nothing selected and does nothing.
        /// </summary>
        private void lvSlowniki_Click(object sender, EventArgs e)
        {
            if (lvSlowniki.SelectedItems.Count == 0)
                return;
            ShowForm(lvSlowniki.SelectedItems[0].Text);
        }

        /// <summary>
        /// Maps a display name to a new editor form and hosts it inside this window. A name with no
        /// case leaves f null and the method returns.
        /// </summary>
        private void ShowForm(string nazwaSlownika)
        {
            Form f = null;
            switch (nazwaSlownika)
            {
                case "Adnotacje":
                    f = new FmAdnotacje(false, 0);
                    break;
                case "Faktorzy":
                    f = new FmFaktorzy();
                    break;
                case "Grupy rabatowe":
                    // The configuration flag is read on every open, so the pricing variant of the
                    // discount-group editor follows the current setting.
                    if (CLOgolne.KsztaltowanieCenyRabat)
                        f = new FmGrupyRabatowe_KsztaltowanieCeny();
                    else
                        f = new FmGrupyRabatowe();
                    break;
                case "Jednostki miar":
                    f = new FmJednostkaMiary();
                    break;
                case "Prefiksy":
                    f = new FmPrefiksy();
                    break;
                case "Rotacje":
                    f = new FmRotacje();
                    break;
                case "Rejestr numeracji":
                    f = new FmRejestrNumeracji();
                    break;
                case "Tabela kursów":
                    f = new FmTabelaKursow();
                    break;
                case "Magazyny":
                    f = new FmMagazyny();
                    break;
                case "Waluty":
                    f = new FmWaluty();
                    break;
                case "Filie":
                    f = new FmFilie(false);
                    break;
                case "Stawki VAT":
                    f = new FmStawkiVAT();
                    break;
                case "Trasy i dostawy":
                    f = new FmTrasy();
                    break;
                case "Kasy":
                    f = new FmKasaWewnetrzna();
                    break;
                case "Sposoby płatności":
                    f = new FmSposobPlatnosci();
                    break;
                case "PNA":
                    f = new FmSlownikPna();
                    break;
                case "Priorytety Wz":
                    f = new FmPriorytetWzKontrahenta();
                    break;
                case "Atrybuty":
                    f = new FmAttributes();
                    break;
                case "GTU Kody":
                    f = new FmKodyGTU();
                    break;
                case "Znaczniki kolorów":
                    f = new FmColorMarkerDictionary();
                    break;
                case "Atrybuty i Kategorie":
                    f = new FrmAttributesAndCategories();
                    break;
            }

            if (f == null)
                return;

            // If a child form with the same Name is already hosted, that one is raised and
            // restored. The freshly built form is disposed unused, so each dictionary has at most
            // one open instance. Only the first match is handled before returning.
            foreach (Control c in Controls)
            {
                if (c is Form)
                {
                    Form nakladka = c as Form;
                    if (nakladka.Name == f.Name)
                    {
                        nakladka.Name = f.Name;
                        nakladka.BringToFront();
                        nakladka.WindowState = FormWindowState.Normal;
                        f.Dispose();
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }

            // TopLevel must be false before a form can be given a control parent. The child then
            // lives inside this window's client area.
            f.TopLevel = false;
            f.Parent = this;
            f.BringToFront();
            f.Show();
        }

        private void tsTypListy_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ZaznaczWyborTypListy(e.ClickedItem);
        }

        private void FmSlowniki_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the first hosted child form found in Controls and stops there. Only
            // when no child form is hosted does it close this window.
            if (e.KeyCode == Keys.Escape)
            {
                foreach (Control c in Controls)
                {
                    if (c is Form)
                    {
                        (c as Form).Close();
                        return;
                    }
                }
                Close();
            }
        }

        /// <summary>
        /// When the window is activated again, after a dialog, the keys go back to the control that
        /// had them: Mono's activation leaves them with the SplitContainer around an editor's list.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // 0x0006 is WM_ACTIVATE. A zero WParam means the window is being deactivated, and that
            // case gets default handling only.
            const int WmActivate = 0x0006;
            if (m.Msg != WmActivate || m.WParam == IntPtr.Zero)
            {
                base.WndProc(ref m);
                return;
            }
            // Before default activation runs, this follows nested ContainerControl.ActiveControl
            // links down to the innermost focused control. For example, it goes from a hosted form
            // to its container and then to the list inside it.
            Control mialKlawisze = ActiveControl;
            while (mialKlawisze is ContainerControl && (mialKlawisze as ContainerControl).ActiveControl != null)
                mialKlawisze = (mialKlawisze as ContainerControl).ActiveControl;
            base.WndProc(ref m);
            // Focus is restored only if the control can still take it, for example when it is
            // still visible and enabled.
            if (mialKlawisze != null && mialKlawisze.CanFocus)
                mialKlawisze.Focus();
        }

        private void lvSlowniki_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts like a click on the current selection. lvSlowniki_Click does not use its
            // arguments, so a fresh EventArgs is enough.
            if (e.KeyCode == Keys.Return)
                lvSlowniki_Click(sender, new EventArgs());
        }

        private void FmSlowniki_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of the four dock handlers passes its side to StworzMenu.
        /// </summary>
        private void topToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StworzMenu(DockStyle.Top);
        }

        private void leftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StworzMenu(DockStyle.Left);
        }

        private void rightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StworzMenu(DockStyle.Right);
        }

        private void bottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StworzMenu(DockStyle.Bottom);
        }

        

    }
}
