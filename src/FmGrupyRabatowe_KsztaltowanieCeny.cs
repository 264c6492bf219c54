/*
 * Shows the discount groups in a tree list: one row per group, one column per discount profile,
 * plus a minimum-margin column and a margin/markup column, and lets the user import, export, edit
 * and synchronise them. ReloadTable drives every refresh. It synchronises the profile dictionary
 * if needed, rebuilds the columns through CreateDiscountsTable (filtered by znacznikRabatu),
 * refills the tree through FillDiscountsTable, and then finishes any pending synchronisation on
 * the filled tree. Handlers that change data set zedytowany, and closing the form then refreshes
 * the shared discount group and minimum-margin caches. CurrentColumn links header clicks to the
 * import and export buttons.
 */
using KsztaltowanieCeny.Logic.Service;
using KsztaltowanieCeny.UI.Helpers;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Slowniki.Abstract;
using SelroTro.Ogolne.Slowniki.Models;
using SelroTro.ObiektyDanych;
using SelroTro.ObiektyDanych.Slowniki.DiscoutGroups;
using SelroTro.Slowniki.DiscoutGroups;
using SelroTro.Slowniki.Helpers;
using SelroTro.Zwrotnica;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
    public class FmGrupyRabatowe_KsztaltowanieCeny : Form
    {
        private CLKomunikaty Teksty;
        private CLAkcja anDodaj;
        private CLAkcja anUsun;
        private CLAkcja anEdytuj;
        private CLAkcja anImport;
        private CLAkcja anEksport;
        private CLAkcja anEdytujProfil;
        private CLAkcja anZapisz;
        private CLActionList ActionList;

        /// <summary>
        /// Root node from the last TreeBuilder run. It is replaced on each reload that finds at
        /// least one discount group unit and is left as it was when none are found.
        /// </summary>
        private KsztaltowanieCeny.Logic.Models.TreeNode _TreeNode;
        private readonly GenerateTree genTree;
        /// <summary>
        /// Set by import, profile edits and accepted group edits. FmGrupyRabatowe_FormClosed reads
        /// it to decide whether the global refreshes run.
        /// </summary>
        private bool zedytowany;
        private readonly IDictionaryDiscoutGroupHandler _source;
        /// <summary>
        /// Profile column filter used by FilterDataByMarker. It starts at Wszystkie as the enum
        /// default and is changed only in the checkbox handler.
        /// </summary>
        private ZnacznikRabatu znacznikRabatu;
        private readonly ZWSlowniki _zws;

        private System.ComponentModel.IContainer components = null;
        private Button btZamknij;
        private Button btZapisz;
        private ToolStripButton btDodaj;
        private ToolStripButton btEdytuj;
        private ToolStripButton btUsun;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btEdytujProfil;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btImport;
        private ToolStripButton btEksport;
        private ToolStrip toolStrip1;
        private CheckBox checkBoxPokazujRabatyKontrahenta;
        private CheckBox checkBoxPokazujRabatyDetaliczne;
        private ContainerListView tvRabaty;
        private Panel panelButons;
        private Panel panel1;
        private ToolStripButton btPotwierdzNoweGrupyRabatowe;
        private Button synchronizeDictionary;

        /// <summary>
        /// Dictionary state captured at the start of ReloadTable, before it synchronises. The
        /// closing step of the same reload still sees that synchronisation was needed.
        /// </summary>
        private bool IsSynchronized { get; set; }

        private Dictionary<string, decimal> Discounts { get; set; }

        /// <summary>
        /// Index of the last column header the user clicked. It starts at 0, the name column, and
        /// goes back to 0 when the profile columns can change, so import and export do nothing
        /// until a header is clicked.
        /// </summary>
        private int CurrentColumn { get; set; }

        public FmGrupyRabatowe_KsztaltowanieCeny()
        {
            _source = new DictionaryDiscoutGroupHandler(new SimpleConnectionHandler());
            Teksty = new CLKomunikaty();

            Discounts = new Dictionary<string, decimal>();

            ActionList = new CLActionList();

            genTree = new GenerateTree(DictionaryDiscoutGroup.GetDictionaryGroupBasicHandler());

            _zws = new ZWSlowniki();

            InitializeComponent();

            Text = Teksty.ZwrocTekst(306);

            // The synchronisation button is shown only when the current user's login equals one
            // fixed literal.
            var user = CLUzytkownik.ZwrocUzytkownika(new CurrentUserProvider().CurrentUserId);

            synchronizeDictionary.Visible = false;
            if (user.Login == "XYZ")
            {
                synchronizeDictionary.Visible = true;
            }


            anDodaj = ActionList.Dodaj(nameof(anDodaj), null, null, btDodaj, ProfiResource.Dodaj, ProfiResource.Dodaj, "ALL");
            anEdytuj = ActionList.Dodaj(nameof(anEdytuj), null, null, btEdytuj, Teksty.ZwrocTekst(252), Teksty.ZwrocTekst(252), "ALL");
            anUsun = ActionList.Dodaj(nameof(anUsun), null, null, btUsun, ProfiResource.Usun, ProfiResource.Usun, "ALL");
            anImport = ActionList.Dodaj(nameof(anImport), null, null, btImport, Teksty.ZwrocTekst(1413), Teksty.ZwrocTekst(1413), "ALL");
            anEksport = ActionList.Dodaj("anExport", null, null, btEksport, Teksty.ZwrocTekst(1414), Teksty.ZwrocTekst(1414), "ALL");
            anEdytujProfil = ActionList.Dodaj(nameof(anEdytujProfil), null, null, btEdytujProfil, Teksty.ZwrocTekst(255), Teksty.ZwrocTekst(255), "ALL");

            anZapisz = ActionList.Dodaj(nameof(anZapisz), null, btZapisz, ProfiResource.Zapisz, ProfiResource.Zapisz, "ALL");

            // Must run after InitializeComponent, because it writes texts into controls created
            // there.
            PrzypiszTekstyDoKontrolek();

            // Checking the counterparty box here raises CheckedChanged, which sets the filter and
            // calls ReloadTable. The first table load therefore happens through that event.
            UstawieniaDomyslne();
        }

        /// <summary>
        /// Hiding the last column comes after the checkbox line, because the reload triggered by
        /// that line creates the column being hidden.
        /// </summary>
        private void UstawieniaDomyslne()
        {
            checkBoxPokazujRabatyKontrahenta.Checked = true;
            tvRabaty.Columns[tvRabaty.Columns.Count - 1].Visible = false;
        }

        private void PrzypiszTekstyDoKontrolek()
        {
            btDodaj.Text = ProfiResource.Dodaj;
            btEdytuj.Text = Teksty.ZwrocTekst(252);
            btUsun.Text = ProfiResource.Usun;
            btImport.Text = Teksty.ZwrocTekst(253);
            btEksport.Text = Teksty.ZwrocTekst(254);
            btZamknij.Text = Teksty.ZwrocTekst(109);
            btEdytujProfil.Text = Teksty.ZwrocTekst(255);
            btZapisz.Text = ProfiResource.Zapisz;
        }

        /// <summary>
        /// Rebuilds every header. Index 0 is the name column, then the profile columns, then
        /// minimum margin (Tag -1), then the margin/markup column last. Other code relies on that
        /// column being last through Columns.Count - 1.
        /// </summary>
        private void CreateDiscountsTable()
        {
            tvRabaty.Columns.Clear();

            var columnNameHeader = tvRabaty.Columns.Add(Teksty.ZwrocTekst(123), 100, SortDataType.String);
            columnNameHeader.ContentAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // Each profile string is expected as id|header|marker. For example, "5|Name|D" adds a
            // column titled "Name" with Tag 5 when the filter accepts "D". A string with fewer
            // than three parts throws IndexOutOfRangeException, and a non-numeric id throws
            // FormatException.
            var profileBase = _zws.ZwrocProfileRabatoweZeZnacznikiem();

            // When both boxes are cleared, no profile columns are added, whatever znacznikRabatu
            // still holds.
            if (checkBoxPokazujRabatyDetaliczne.Checked || checkBoxPokazujRabatyKontrahenta.Checked)
            {
                foreach (var profile in profileBase)
                {
                    var variables = profile.Split('|');

                    if (FilterDataByMarker(variables[2]))
                    {
                        var column = tvRabaty.Columns.Add(variables[1], 100, SortDataType.String);
                        column.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        column.Tag = int.Parse(variables[0]);
                    }
                }
            }

            var columnMinMarzaHeader = tvRabaty.Columns.Add("Minimalna marża", 100, SortDataType.String);
            columnMinMarzaHeader.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            columnMinMarzaHeader.Tag = -1;


            // The header text follows the global MarzaNarzut setting at the time of the rebuild.
            // Switching the mode therefore needs a reload to rename the column.
            var columnMarzaNarzutHeader = tvRabaty.Columns.Add(CLOgolne.MarzaNarzut == MarzaNarzut.Marza ? "Ust. Marża" : "Ust. Narzut", 100, SortDataType.String);
            columnMarzaNarzutHeader.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// treeBuilder.CreateTree must run first, because genTree fills the children of the root it
        /// produces. The columns are passed so that values can be placed per profile column.
        /// </summary>
        private void FillDiscountsTable(ref TreeBuilder treeBuilder, ref ContainerListView clv, List<DiscoutGroupsUnit> Units, ContainerListViewColumnHeaderCollection columns)
        {
            treeBuilder.CreateTree();

            genTree.CreateTree(clv.Items, treeBuilder.TreeNode.Children, Units, columns);

            _TreeNode = treeBuilder.TreeNode;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the clearing and refill so the list is not redrawn row
        /// by row.
        /// </summary>
        private void ReloadTable()
        {
            tvRabaty.BeginUpdate();

            tvRabaty.Items.Clear();

            IsSynchronized = _zws.IsProfileDictionarySynchronized();

            if(!IsSynchronized)
            {
                _zws.SynchronizeProfileDictionary();
            }
            
            CreateDiscountsTable();

            var treeBuilder = new TreeBuilder(new BranchHandler().GetBranches());

            // When this returns no units, the tree is left empty and _TreeNode keeps its previous
            // value.
            var discoutGroupsUnit = _zws.GetDiscoutGroupsUnit(null);

            if (discoutGroupsUnit.Any())
            {
                FillDiscountsTable(ref treeBuilder, ref tvRabaty, discoutGroupsUnit, tvRabaty.Columns);
            }
            
            tvRabaty.EndUpdate();

            // This step runs only after EndUpdate, so it works on the fully built tree. It uses
            // its own new handler and source objects rather than _source.
            if (!IsSynchronized)
            {
                var handler = new DictionaryDiscoutGroupHandler(new SimpleConnectionHandler());
                var source = new DictionaryDiscoutGroupSource(new SimpleConnectionHandler());

                var dictionary = new DictionarySynchronization(handler, source);
                dictionary.FinishSynchronization(ref tvRabaty);
            }
        }

        /// <summary>
        /// Returns true for every marker under Wszystkie. Under TylkoKontrahent it returns true
        /// only for "K", and under TylkoDetal only for "D". Any other filter or marker gives false.
        /// </summary>
        private bool FilterDataByMarker(string marker)
        {
            switch (znacznikRabatu)
            {
                case ZnacznikRabatu.Wszystkie: return true;

                case ZnacznikRabatu.TylkoKontrahent:
                    {
                        if (marker == "K") return true;
                        break;
                    }

                case ZnacznikRabatu.TylkoDetal:
                    {
                        if (marker == "D") return true;
                        break;
                    }
            }

            return false;
        }

        /// <summary>
        /// CurrentColumn 0 blocks the import. Any other index passes, including the minimum-margin
        /// and margin/markup columns.
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            if (CurrentColumn != 0)
            {
                ExportDataToFile.ImportFromFile(ref tvRabaty, CurrentColumn, Teksty, new SimpleConnectionHandler());
                zedytowany = true;
                ReloadTable();
            }
        }

        private void btEksport_Click(object sender, EventArgs e)
        {
            if (CurrentColumn != 0)
            {
                ExportDataToFile.ExportToFile(ref tvRabaty, CurrentColumn);
            }
        }

        /// <summary>
        /// The two global refreshes run only if something on this form marked the data as edited.
        /// </summary>
        private void FmGrupyRabatowe_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (zedytowany)
            {
                GrupyRabatowe.OdswiezGrupyRabatowe();
                KontrahentMinMarza.Odswiez();
            }
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The edited flag, the column reset and the reload all happen whatever the dialog
        /// returned. The reset is needed because the profiles, and so the column indexes, may have
        /// changed.
        /// </summary>
        private void btEdytujProfil_Click(object sender, EventArgs e)
        {
            using (FmProfileRabatow profiles = new FmProfileRabatow(true))
            {
                profiles.ShowDialog();
                zedytowany = true;
                CurrentColumn = 0;
                ReloadTable();
            }
        }

        /// <summary>
        /// Walks the tree to a depth of three levels: top rows, their children and grandchildren.
        /// It sends each row's unit and displayed name to EdytujWartoscRabatu. A failed row shows
        /// error 291 and the walk goes on. Each Tag is cast to DiscoutGroupsUnit, so a row with
        /// another Tag throws InvalidCastException.
        /// </summary>
        private void synchronizeDictionary_Click(object sender, EventArgs e)
        {
            ZWSlowniki zw = new ZWSlowniki();

            // pokazanie informacji o rozpoczęciu akcji
            synchronizeDictionary.Text = "Trwa synchronizacja...";
            synchronizeDictionary.Enabled = false;

            foreach (ContainerListViewItem row in tvRabaty.Items)
            {
                DiscoutGroupsUnit tag = (DiscoutGroupsUnit)row.Tag;

                DiscoutGroupUnitName edit = new DiscoutGroupUnitName()
                {
                    DiscoutGroupsUnit = tag,
                    Name = row.Text
                };

                if (!zw.EdytujWartoscRabatu(edit))
                {
                    new CLKomunikaty().Blad(291);
                }

                foreach (ContainerListViewItem row2 in row.Items)
                {
                    DiscoutGroupsUnit tag1 = (DiscoutGroupsUnit)row2.Tag;

                    DiscoutGroupUnitName edit1 = new DiscoutGroupUnitName()
                    {
                        DiscoutGroupsUnit = tag1,
                        Name = row2.Text
                    };

                    if (!zw.EdytujWartoscRabatu(edit1))
                    {
                        new CLKomunikaty().Blad(291);
                    }

                    foreach (ContainerListViewItem row3 in row2.Items)
                    {
                        DiscoutGroupsUnit tag2 = (DiscoutGroupsUnit)row3.Tag;

                        DiscoutGroupUnitName edit2 = new DiscoutGroupUnitName()
                        {
                            DiscoutGroupsUnit = tag2,
                            Name = row3.Text
                        };

                        if (!zw.EdytujWartoscRabatu(edit2))
                        {
                            new CLKomunikaty().Blad(291);
                        }
                    }
                }
            }

            // ponowne ustawienie dostępności buttona
            synchronizeDictionary.Text = "Synchronizacja słowników";
            synchronizeDictionary.Enabled = true;

            // informacja zakończeniu akcji
            MessageBox.Show("Zakończono synchronizację");
        }

        private void tvRabaty_DoubleClick(object sender, EventArgs e)
        {
            if (tvRabaty.SelectedItems.Count == 0)
                return;
            // Only the first selected row is edited. The table is reloaded and marked as edited
            // only when the dialog returns OK.
            using (FmEdytujGrupeRabatowa edytujGrupeRabatowa = new FmEdytujGrupeRabatowa(tvRabaty.Columns, tvRabaty.SelectedItems[0]))
            {
                if (edytujGrupeRabatowa.ShowDialog() == DialogResult.OK)
                {
                    zedytowany = true;
                    ReloadTable();
                }
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach this handler even while the tree list
        /// has focus.
        /// </summary>
        private void FmGrupyRabatowe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                btZamknij_Click(sender, new EventArgs());
            }

            // Ctrl+M hides the last column if margin mode is already active and the column is
            // visible. Otherwise it switches the global mode to margin, saves it under the
            // "MarzaNarzut" config key as its int value, and rebuilds the table. Ctrl+N does the
            // same for markup.
            if (e.Control && e.KeyCode == Keys.M)
            {
                if (CLOgolne.MarzaNarzut == MarzaNarzut.Marza && tvRabaty.Columns[tvRabaty.Columns.Count - 1].Visible)
                {
                    tvRabaty.Columns[tvRabaty.Columns.Count - 1].Visible = false;
                }
                else
                {
                    CLOgolne.MarzaNarzut = MarzaNarzut.Marza;
                    CLConfig.ZapiszKlucz("MarzaNarzut", ((int)CLOgolne.MarzaNarzut).ToString());
                    tvRabaty.Columns[tvRabaty.Columns.Count - 1].Visible = true;

                    tvRabaty.Columns.Clear();
                    ReloadTable();
                }
            }

            if (e.Control && e.KeyCode == Keys.N)
            {
                if (CLOgolne.MarzaNarzut == MarzaNarzut.Narzut && tvRabaty.Columns[tvRabaty.Columns.Count - 1].Visible)
                {
                    tvRabaty.Columns[tvRabaty.Columns.Count - 1].Visible = false;
                }
                else
                {
                    CLOgolne.MarzaNarzut = MarzaNarzut.Narzut;
                    CLConfig.ZapiszKlucz("MarzaNarzut", ((int)CLOgolne.MarzaNarzut).ToString());
                    tvRabaty.Columns[tvRabaty.Columns.Count - 1].Visible = true;

                    tvRabaty.Columns.Clear();
                    ReloadTable();
                }
            }
        }

        /// <summary>
        /// If both boxes are cleared, none of the branches runs and the previous filter stays in
        /// place. CreateDiscountsTable then skips the profile columns anyway.
        /// </summary>
        private void checkBoxPokazujRabaty_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPokazujRabatyDetaliczne.Checked && checkBoxPokazujRabatyKontrahenta.Checked)
            {
                znacznikRabatu = ZnacznikRabatu.Wszystkie;
            }
            else if (checkBoxPokazujRabatyDetaliczne.Checked)
            {
                znacznikRabatu = ZnacznikRabatu.TylkoDetal;
            }
            else if (checkBoxPokazujRabatyKontrahenta.Checked)
            {
                znacznikRabatu = ZnacznikRabatu.TylkoKontrahent;
            }

            // The rebuild can change which profile sits at each index, so the previously chosen
            // column is dropped.
            CurrentColumn = 0;
            ReloadTable();
        }

        /// <summary>
        /// Only this event picks a column (CurrentColumn) for import and export.
        /// </summary>
        private void tvRabaty_ColumnClick(object sender, ContainerListViewEventArgs e)
        {
            CurrentColumn = e.ColumnHeader.Index;
        }

        /// <summary>
        /// This does not set zedytowany, so closing the form after only this action skips the
        /// global refreshes.
        /// </summary>
        private void btPotwierdzNoweGrupyRabatowe_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Pamiętaj - możesz przepiąć część towaru do nowych grup rabatowych");

            new ZWSlowniki().UpdateAllNewDiscountGroups();

            ReloadTable();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The add, edit, delete and save buttons start hidden. btZamknij is the
        /// cancel button, so Escape can close the form both through CancelButton and through the
        /// KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmGrupyRabatowe_KsztaltowanieCeny));
            btZamknij = new Button();
            btZapisz = new Button();
            btDodaj = new ToolStripButton();
            btEdytuj = new ToolStripButton();
            btUsun = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btEdytujProfil = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btImport = new ToolStripButton();
            btEksport = new ToolStripButton();
            toolStrip1 = new ToolStrip();
            btPotwierdzNoweGrupyRabatowe = new ToolStripButton();
            checkBoxPokazujRabatyKontrahenta = new CheckBox();
            checkBoxPokazujRabatyDetaliczne = new CheckBox();
            tvRabaty = new ContainerListView();
            panelButons = new Panel();
            panel1 = new Panel();
            synchronizeDictionary = new Button();
            toolStrip1.SuspendLayout();
            panelButons.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btZamknij
            // 
            btZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btZamknij.DialogResult = DialogResult.Cancel;
            btZamknij.Location = new System.Drawing.Point(759, 7);
            btZamknij.Name = "btZamknij";
            btZamknij.Size = new System.Drawing.Size(75, 23);
            btZamknij.TabIndex = 13;
            btZamknij.Text = "zamknij";
            btZamknij.UseVisualStyleBackColor = true;
            btZamknij.Click += new EventHandler(btZamknij_Click);
            // 
            // btZapisz
            // 
            btZapisz.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btZapisz.Location = new System.Drawing.Point(678, 7);
            btZapisz.Name = "btZapisz";
            btZapisz.Size = new System.Drawing.Size(75, 23);
            btZapisz.TabIndex = 15;
            btZapisz.Text = "zapisz";
            btZapisz.UseVisualStyleBackColor = true;
            btZapisz.Visible = false;
            // 
            // btDodaj
            // 
            btDodaj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btDodaj.Image = (System.Drawing.Image)resources.GetObject("btDodaj.Image");
            btDodaj.ImageScaling = ToolStripItemImageScaling.None;
            btDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            btDodaj.Name = "btDodaj";
            btDodaj.Size = new System.Drawing.Size(23, 28);
            btDodaj.Text = "Dodaj";
            btDodaj.Visible = false;
            // 
            // btEdytuj
            // 
            btEdytuj.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btEdytuj.Image = (System.Drawing.Image)resources.GetObject("btEdytuj.Image");
            btEdytuj.ImageScaling = ToolStripItemImageScaling.None;
            btEdytuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            btEdytuj.Name = "btEdytuj";
            btEdytuj.Size = new System.Drawing.Size(23, 28);
            btEdytuj.Text = "Edytuj";
            btEdytuj.Visible = false;
            // 
            // btUsun
            // 
            btUsun.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btUsun.Image = (System.Drawing.Image)resources.GetObject("btUsun.Image");
            btUsun.ImageScaling = ToolStripItemImageScaling.None;
            btUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            btUsun.Name = "btUsun";
            btUsun.Size = new System.Drawing.Size(25, 28);
            btUsun.Text = "Usuń";
            btUsun.Visible = false;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btEdytujProfil
            // 
            btEdytujProfil.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btEdytujProfil.Image = (System.Drawing.Image)resources.GetObject("btEdytujProfil.Image");
            btEdytujProfil.ImageScaling = ToolStripItemImageScaling.None;
            btEdytujProfil.ImageTransparentColor = System.Drawing.Color.Magenta;
            btEdytujProfil.Name = "btEdytujProfil";
            btEdytujProfil.Size = new System.Drawing.Size(23, 28);
            btEdytujProfil.Text = "Edytuj profil";
            btEdytujProfil.Click += new EventHandler(btEdytujProfil_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // btImport
            // 
            btImport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btImport.Image = (System.Drawing.Image)resources.GetObject("btImport.Image");
            btImport.ImageScaling = ToolStripItemImageScaling.None;
            btImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btImport.Name = "btImport";
            btImport.Size = new System.Drawing.Size(25, 28);
            btImport.Text = "toolStripButton5";
            btImport.Click += new EventHandler(btImport_Click);
            // 
            // btEksport
            // 
            btEksport.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btEksport.Image = (System.Drawing.Image)resources.GetObject("btEksport.Image");
            btEksport.ImageScaling = ToolStripItemImageScaling.None;
            btEksport.ImageTransparentColor = System.Drawing.Color.Magenta;
            btEksport.Name = "btEksport";
            btEksport.Size = new System.Drawing.Size(30, 28);
            btEksport.Text = "toolStripButton6";
            btEksport.Click += new EventHandler(btEksport_Click);
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { btDodaj, btEdytuj, btUsun, toolStripSeparator1, btEdytujProfil, toolStripSeparator2, btImport, btEksport, btPotwierdzNoweGrupyRabatowe });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new System.Drawing.Size(837, 31);
            toolStrip1.TabIndex = 19;
            toolStrip1.Text = "toolStrip1";
            // 
            // btPotwierdzNoweGrupyRabatowe
            // 
            btPotwierdzNoweGrupyRabatowe.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btPotwierdzNoweGrupyRabatowe.Image = (System.Drawing.Image)resources.GetObject("btPotwierdzNoweGrupyRabatowe.Image");
            btPotwierdzNoweGrupyRabatowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            btPotwierdzNoweGrupyRabatowe.Name = "btPotwierdzNoweGrupyRabatowe";
            btPotwierdzNoweGrupyRabatowe.Size = new System.Drawing.Size(23, 28);
            btPotwierdzNoweGrupyRabatowe.Text = "Potwierdzam zapoznanie się z nowymi grupami rabatowymi";
            btPotwierdzNoweGrupyRabatowe.Click += new EventHandler(btPotwierdzNoweGrupyRabatowe_Click);
            // 
            // checkBoxPokazujRabatyKontrahenta
            // 
            checkBoxPokazujRabatyKontrahenta.AutoSize = true;
            checkBoxPokazujRabatyKontrahenta.Location = new System.Drawing.Point(245, 13);
            checkBoxPokazujRabatyKontrahenta.Name = "checkBoxPokazujRabatyKontrahenta";
            checkBoxPokazujRabatyKontrahenta.Size = new System.Drawing.Size(156, 17);
            checkBoxPokazujRabatyKontrahenta.TabIndex = 20;
            checkBoxPokazujRabatyKontrahenta.Text = "Pokazuj rabaty kontrahenta";
            checkBoxPokazujRabatyKontrahenta.UseVisualStyleBackColor = true;
            checkBoxPokazujRabatyKontrahenta.CheckedChanged += new EventHandler(checkBoxPokazujRabaty_CheckedChanged);
            // 
            // checkBoxPokazujRabatyDetaliczne
            // 
            checkBoxPokazujRabatyDetaliczne.AutoSize = true;
            checkBoxPokazujRabatyDetaliczne.Location = new System.Drawing.Point(407, 12);
            checkBoxPokazujRabatyDetaliczne.Name = "checkBoxPokazujRabatyDetaliczne";
            checkBoxPokazujRabatyDetaliczne.Size = new System.Drawing.Size(147, 17);
            checkBoxPokazujRabatyDetaliczne.TabIndex = 21;
            checkBoxPokazujRabatyDetaliczne.Text = "Pokazuj rabaty detaliczne";
            checkBoxPokazujRabatyDetaliczne.UseVisualStyleBackColor = true;
            checkBoxPokazujRabatyDetaliczne.CheckedChanged += new EventHandler(checkBoxPokazujRabaty_CheckedChanged);
            // 
            // tvRabaty
            // 
            tvRabaty.BackColorAlternating = System.Drawing.Color.AliceBlue;
            tvRabaty.ColumnTracking = true;
            tvRabaty.DefaultItemHeight = 20;
            tvRabaty.Dock = DockStyle.Fill;
            tvRabaty.FilterStronicowanieObslugaWewnetrzna = false;
            tvRabaty.FilterTextBox = null;
            tvRabaty.GridLines = GridLines.Both;
            tvRabaty.InactiveColors = false;
            tvRabaty.Location = new System.Drawing.Point(0, 0);
            tvRabaty.Name = "tvRabaty";
            tvRabaty.RozmiarStrony = 50;
            tvRabaty.ShowPlusMinus = true;
            tvRabaty.ShowRootTreeLines = true;
            tvRabaty.ShowTreeLines = true;
            tvRabaty.Size = new System.Drawing.Size(837, 508);
            tvRabaty.TabIndex = 22;
            tvRabaty.ToolTipNaCalejKolumnie = false;
            tvRabaty.VScrollBarValue = 0;
            tvRabaty.ColumnClick += new ContainerListViewEventHandler(tvRabaty_ColumnClick);
            tvRabaty.DoubleClick += new EventHandler(tvRabaty_DoubleClick);
            // 
            // panelButons
            // 
            panelButons.Controls.Add(btZapisz);
            panelButons.Controls.Add(btZamknij);
            panelButons.Dock = DockStyle.Bottom;
            panelButons.Location = new System.Drawing.Point(0, 539);
            panelButons.Name = "panelButons";
            panelButons.Size = new System.Drawing.Size(837, 33);
            panelButons.TabIndex = 24;
            // 
            // panel1
            // 
            panel1.Controls.Add(tvRabaty);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 31);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(837, 508);
            panel1.TabIndex = 25;
            // 
            // synchronizeDictionary
            // 
            synchronizeDictionary.Location = new System.Drawing.Point(560, 9);
            synchronizeDictionary.Name = "synchronizeDictionary";
            synchronizeDictionary.Size = new System.Drawing.Size(146, 20);
            synchronizeDictionary.TabIndex = 26;
            synchronizeDictionary.Text = "Synchronizuj słowniki";
            synchronizeDictionary.UseVisualStyleBackColor = true;
            synchronizeDictionary.Click += new EventHandler(synchronizeDictionary_Click);
            // 
            // FmGrupyRabatowe_KsztaltowanieCeny
            // 
            AcceptButton = btZapisz;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btZamknij;
            ClientSize = new System.Drawing.Size(837, 572);
            Controls.Add(synchronizeDictionary);
            Controls.Add(panel1);
            Controls.Add(panelButons);
            Controls.Add(checkBoxPokazujRabatyDetaliczne);
            Controls.Add(checkBoxPokazujRabatyKontrahenta);
            Controls.Add(toolStrip1);
            KeyPreview = true;
            Name = "FmGrupyRabatowe_KsztaltowanieCeny";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "FmGrupyRabatowe";
            FormClosed += new FormClosedEventHandler(FmGrupyRabatowe_FormClosed);
            KeyDown += new KeyEventHandler(FmGrupyRabatowe_KeyDown);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panelButons.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Selects which profile columns are shown. FilterDataByMarker matches TylkoKontrahent to
        /// marker "K" and TylkoDetal to marker "D".
        /// </summary>
        private enum ZnacznikRabatu
        {
            Wszystkie = 0,
            TylkoKontrahent = 1,
            TylkoDetal = 2
        }
    }
}
