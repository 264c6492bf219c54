/*
 * Exercises the discount-group forms against a test database. Each test seeds rows through Baza,
 * opens a form with Show, drives its controls or private handlers through Pomoc, and then checks
 * the tree or grid text and the stored rows. Dialog and message-box answers are queued through
 * Pomoc before the click that opens them, and the messages shown are read back from
 * Pomoc.Komunikaty. The constructor switches the thread to Polish culture and Dispose restores it,
 * so expected cell texts use a decimal comma. The first nine tests use
 * FmGrupyRabatowe_KsztaltowanieCeny and the last two the simpler FmGrupyRabatowe grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class GrupyRabatoweTesty : TestBazy
    {
        /// <summary>
        /// Field initialisers run before the constructor body, so this captures the culture in
        /// force before the switch to pl-PL, for Dispose to put back.
        /// </summary>
        private readonly CultureInfo kultura = CultureInfo.CurrentCulture;

        /// <summary>The program reads and writes numbers the Polish way (a decimal comma).</summary>
        public GrupyRabatoweTesty()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
            // This seed is shared by every test. A price range row always appears under the Kleje
            // subgroup and rotation Szybka, and Narzędzia starts flagged as new ('T'). Hurt has
            // marker K and Detal marker D: the tree shows K profiles by default and D profiles
            // only with the retail checkbox ticked.
            Baza.Wykonaj(@"INSERT INTO rotacje (nr_rotacji, nazwa) VALUES (1, 'Szybka'), (2, 'Wolna');
                INSERT INTO grupy_rabatowe (nr_grupy_rabatowej, nazwa, czy_nowa) VALUES (1, 'Chemia', 'N'), (2, 'Narzędzia', 'T');
                INSERT INTO podgrupy_rabatowe (nr_podgrupy, nr_grupy_rabatowej, nazwa) VALUES (10, 1, 'Kleje');
                INSERT INTO przedzialy_cenowe (nr_przedzialu, nr_podgrupy, nr_rotacji, cena_od, cena_do) VALUES (100, 10, 1, 0, 50);
                INSERT INTO profile_rabatowe (nr_profilu, nazwa, znacznik) VALUES (1, 'Hurt', 'K'), (2, 'Detal', 'D')");
        }

        public override void Dispose()
        {
            base.Dispose();
            CultureInfo.CurrentCulture = kultura;
        }

        /// <summary>The group Chemia's own values: Hurt 10, Detal 3, minimum margin 5, set markup 25.</summary>
        private static void PozycjaChemii()
        {
            // A position is keyed by group, subgroup, rotation and price range, with 0 for an
            // unused level, so (1, 0, 0, 0) is the group Chemia itself. Each value row adds a
            // profile number (1 Hurt, 2 Detal) and the value.
            Baza.Wykonaj(@"INSERT INTO pozycje_rabatowe (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu, min_marza, wartosc_domyslna) VALUES (1, 0, 0, 0, 5, 25);
                INSERT INTO pozycje_rabatowe_wartosci VALUES (1, 0, 0, 0, 1, 10), (1, 0, 0, 0, 2, 3)");
        }

        private static FmGrupyRabatowe_KsztaltowanieCeny Otworz()
        {
            FmGrupyRabatowe_KsztaltowanieCeny fm = new FmGrupyRabatowe_KsztaltowanieCeny();
            // Show raises the form's Load, so whatever the form builds there exists before a test
            // reads it.
            fm.Show();
            return fm;
        }

        /// <summary>
        /// Looks the tree up by the name tvRabaty, so renaming that control in the form breaks
        /// every helper built on this one.
        /// </summary>
        private static ContainerListView Drzewo(Form fm) => Pomoc.Pole<ContainerListView>(fm, "tvRabaty");

        /// <summary>The row under the path of names, e.g. "Chemia", "Kleje".</summary>
        private static ContainerListViewItem Wiersz(Form fm, params string[] sciezka)
        {
            // Each name is matched by exact Text among the children of the row found so far,
            // starting at the top-level rows. First throws if a name is missing, and the current
            // Text is compared, so after a rename the new name must be given.
            ContainerListViewItemCollection wiersze = Drzewo(fm).Items;
            ContainerListViewItem wiersz = null;
            foreach (string nazwa in sciezka)
            {
                wiersz = wiersze.First(i => i.Text == nazwa);
                wiersze = wiersz.Items;
            }
            return wiersz;
        }

        private static string[] Komorki(Form fm, params string[] sciezka)
        {
            ContainerListViewItem wiersz = Wiersz(fm, sciezka);
            // SubItems[0] holds the row name, so cells are taken from index 1; with three value
            // columns this yields three strings.
            return Enumerable.Range(1, wiersz.SubItems.Count - 1).Select(k => wiersz.SubItems[k].Text).ToArray();
        }

        /// <summary>
        /// Lists every column header, including hidden ones such as the last column before Ctrl+M
        /// or Ctrl+N is pressed.
        /// </summary>
        private static string[] Kolumny(Form fm) => Drzewo(fm).Columns.Select(c => c.Text).ToArray();

        /// <summary>The minimum margins held by the program's cache, which the other modules read.</summary>
        private static object[] MarzeWPamieci() => ((DataTable)typeof(ObiektyDanych.KontrahentMinMarza).GetField("lista", BindingFlags.NonPublic | BindingFlags.Static)
            .GetValue(null)).Rows.Cast<DataRow>().Select(r => r["min_marza"]).ToArray();

        /// <summary>
        /// Whether the synchronisation button is shown to the login: the form is opened in an
        /// application domain of its own, whose configuration names that login as the user.
        /// </summary>
        private static bool SynchronizacjaWidocznaDla(string login)
        {
            // A temporary copy of the configuration is needed because a domain's configuration
            // file is fixed when the domain is created.
            string konfiguracja = Path.GetTempFileName();
            // Only the exact text value="admin" is replaced, so that is how the test configuration
            // must name the user for the login to change.
            File.WriteAllText(konfiguracja, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace("value=\"admin\"", "value=\"" + login + "\""));
            // A separate application domain starts with fresh static state and reads its own
            // configuration, so the login used there does not leak into the rest of the test
            // process.
            AppDomain domena = AppDomain.CreateDomain(login, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = konfiguracja });
            try
            {
                // Static fields such as Baza.Polaczenie are per domain, so the connection string
                // is handed over as domain data and set again inside the callback.
                domena.SetData("baza", Baza.Polaczenie);
                // The callback runs inside the new domain and captures no locals. Its result comes
                // back through SetData and GetData rather than through a variable.
                domena.DoCallBack(() =>
                {
                    Baza.Polaczenie = (string)AppDomain.CurrentDomain.GetData("baza");
                    FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();
                    AppDomain.CurrentDomain.SetData("widoczna", Pomoc.Pole<Button>(fm, "synchronizeDictionary").Visible);
                    fm.Dispose();
                });
                // GetData returns object; the cast relies on the callback having run and stored
                // the flag.
                return (bool)domena.GetData("widoczna");
            }
            finally
            {
                // Unloading in finally ends the domain and its form even when the callback throws.
                // The temporary file is deleted only after the domain that reads it is gone.
                AppDomain.Unload(domena);
                File.Delete(konfiguracja);
            }
        }

        [Fact]
        public void DrzewoPokazujeWartosciPozycjiADziedziczyGrupe()
        {
            PozycjaChemii();
            // Kleje gets its own position with minimum margin 2 and Hurt 7 but no set markup, so
            // its row shows 7, 2 and 0.
            Baza.Wykonaj("INSERT INTO pozycje_rabatowe (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu, min_marza) VALUES (1, 10, 0, 0, 2); INSERT INTO pozycje_rabatowe_wartosci VALUES (1, 10, 0, 0, 1, 7)");
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();

            // Only the K profile Hurt is a column by default. The last header reads Ust. Marża
            // although that column stays hidden until Ctrl+M or Ctrl+N.
            Assert.Equal(new[] { "Grupa rabatowa", "Hurt", "Minimalna marża", "Ust. Marża" }, Kolumny(fm));
            Assert.Equal(new[] { "Chemia", "Narzędzia" }, Drzewo(fm).Items.Select(i => i.Text));
            // The set markup 25 is shown as a margin: 25 / (100 + 25) × 100 = 20.
            Assert.Equal(new[] { "10,00", "5,00", "20,00" }, Komorki(fm, "Chemia"));
            Assert.Equal(new[] { "7,00", "2,00", "0,00" }, Komorki(fm, "Chemia", "Kleje"));
            // The price range has no position of its own and shows the group's 10, 5 and 20, not
            // the 7 and 2 of Kleje above it. Its label ends with a space that the path must
            // include.
            Assert.Equal(new[] { "10,00", "5,00", "20,00" }, Komorki(fm, "Chemia", "Kleje", "Szybka", "cena od 0 do 50 "));
            // Both rotations appear under the subgroup, even though only Szybka has a price range.
            Assert.Equal(new[] { "Szybka", "Wolna" }, Wiersz(fm, "Chemia", "Kleje").Items.Select(i => i.Text));
            Assert.Equal(new[] { "0.00", "0.00", "0.00" }, Komorki(fm, "Narzędzia"));
        }

        [Fact]
        public void PoleWyboruPokazujaProfileKontrahentaIDetaliczne()
        {
            PozycjaChemii();
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();

            // Ticking the retail box adds the D profile Detal after Hurt, so Detal is column 2 and
            // SubItems[2] holds its value 3.
            Pomoc.Pole<CheckBox>(fm, "checkBoxPokazujRabatyDetaliczne").Checked = true;
            Assert.Equal(new[] { "Grupa rabatowa", "Hurt", "Detal", "Minimalna marża", "Ust. Marża" }, Kolumny(fm));
            Assert.Equal("3,00", Wiersz(fm, "Chemia").SubItems[2].Text);
            // Clicking a header chooses the column that export and import act on; here that column
            // is Detal.
            Pomoc.Wywolaj(fm, "tvRabaty_ColumnClick", Drzewo(fm), new ContainerListViewEventArgs(Drzewo(fm).Columns[2]));

            // Unticking the customer box removes the K profile Hurt, which shifts Detal to column
            // 1.
            Pomoc.Pole<CheckBox>(fm, "checkBoxPokazujRabatyKontrahenta").Checked = false;
            Assert.Equal(new[] { "Grupa rabatowa", "Detal", "Minimalna marża", "Ust. Marża" }, Kolumny(fm));

            // The header clicked before the switch picks no other column: Import asks only after a new click.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btImport");
            Assert.Empty(Pomoc.Komunikaty);
            Pomoc.Wywolaj(fm, "tvRabaty_ColumnClick", Drzewo(fm), new ContainerListViewEventArgs(Drzewo(fm).Columns[1]));
            Pomoc.Kliknij(fm, "btImport");
            // After a fresh header click, Import asks about that column before doing anything, and
            // the No answer stops it there.
            Assert.Equal("Czy zaimportować z pliku CSV wartości kolumny: Detal", Pomoc.Komunikaty.Single());
        }

        [Fact]
        public void EdycjaWierszaZapisujeWartosciIMinimalnaMarze()
        {
            PozycjaChemii();
            // The cache is loaded before the edit. Finding 8 in it after Close, a margin no seeded
            // position holds, therefore shows it was loaded again.
            ObiektyDanych.KontrahentMinMarza.Odswiez();
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();
            // A double-click with no row selected opens nothing.
            Pomoc.Wywolaj(fm, "tvRabaty_DoubleClick", Drzewo(fm), EventArgs.Empty);
            Drzewo(fm).SetItemSelected(Wiersz(fm, "Chemia", "Kleje"), true, true, false);

            // This handler is registered before the double-click below that opens the dialog.
            // Kleje has no position of its own here, so the grid starts with the group's Hurt
            // 10,00 and minimum margin 5,00.
            Pomoc.Odpowiedz<FmEdytujGrupeRabatowa>(d =>
            {
                DataGridView siatka = Pomoc.Pole<DataGridView>(d, "dvRowToEdit");
                Assert.Equal(new object[] { "Kleje", "10,00", "5,00" }, Enumerable.Range(0, 3).Select(k => siatka.Rows[0].Cells[k].Value));
                // The minimum margin is typed in the grid's second, blank row.
                foreach (var (kolumna, wiersz, wartosc) in new[] { (1, 0, "12.5"), (2, 1, "8") })
                {
                    siatka.Rows[wiersz].Cells[kolumna].Value = wartosc;
                    // Setting Value does not raise the grid's end-edit handler, so it is called by
                    // hand for each cell. The Hurt value is typed with a dot, as 12.5, yet is
                    // saved as 12.5.
                    Pomoc.Wywolaj(d, "dvRowToEdit_CellEndEdit", siatka, new DataGridViewCellEventArgs(kolumna, wiersz));
                }
                Pomoc.Kliknij(d, "btnSave");
            });
            Pomoc.Wywolaj(fm, "tvRabaty_DoubleClick", Drzewo(fm), EventArgs.Empty);

            // Saving creates the Kleje position (subgroup 10, rotation 0) with the margin typed in
            // the second row.
            Assert.Equal(8.0, Baza.Wartosc("SELECT min_marza FROM pozycje_rabatowe WHERE nr_grupy_rabatowej = 1 AND nr_podgrupy = 10 AND nr_rotacji = 0"));
            Assert.Equal(12.5, Baza.Wartosc("SELECT wartosc FROM pozycje_rabatowe_wartosci WHERE nr_podgrupy = 10 AND nr_rotacji = 0 AND nr_profilu = 1"));
            Assert.Equal(new[] { "12,50", "8,00" }, Komorki(fm, "Chemia", "Kleje").Take(2));
            // The group's own Hurt value stays 10, because the edit touches only the selected
            // subgroup.
            Assert.Equal("10,00", Wiersz(fm, "Chemia").SubItems[1].Text);

            // The cache check below depends on the form being closed first.
            fm.Close();
            Assert.Contains(8.0, MarzeWPamieci());
        }

        [Fact]
        public void CtrlMICtrlNPokazujaKolumneMarzyLubNarzutuIZapisujaTryb()
        {
            PozycjaChemii();
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();
            // Calls the form's key handler directly with Control plus the key, so KeyCode is the
            // letter and Control is true.
            Action<Keys> nacisnij = k => Pomoc.Wywolaj(fm, "FmGrupyRabatowe_KeyDown", fm, new KeyEventArgs(Keys.Control | k));
            Assert.False(Drzewo(fm).Columns.Last().Visible);

            nacisnij(Keys.N);
            Assert.True(Drzewo(fm).Columns.Last().Visible);
            Assert.Equal("Ust. Narzut", Kolumny(fm).Last());
            Assert.Equal("25,00", Komorki(fm, "Chemia").Last());
            // The mode is stored in konfiguracja as text: 1 for markup and 0 for margin.
            Assert.Equal("1", Baza.Wartosc("SELECT wartosc FROM konfiguracja WHERE klucz = 'MarzaNarzut'"));

            nacisnij(Keys.M);
            Assert.Equal("Ust. Marża", Kolumny(fm).Last());
            // Back in margin mode, the same markup 25 reads as margin 20.
            Assert.Equal("20,00", Komorki(fm, "Chemia").Last());
            Assert.Equal("0", Baza.Wartosc("SELECT wartosc FROM konfiguracja WHERE klucz = 'MarzaNarzut'"));

            // Pressing the shortcut of the mode already shown hides the column again.
            nacisnij(Keys.M);
            Assert.False(Drzewo(fm).Columns.Last().Visible);
        }

        [Fact]
        public void PotwierdzenieNowychGrupZdejmujeWyroznienie()
        {
            PozycjaChemii();
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();
            // Narzędzia was seeded with czy_nowa = 'T', which the tree marks in blue.
            Assert.Equal(Color.Blue, Wiersz(fm, "Narzędzia").ForeColor);

            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btPotwierdzNoweGrupyRabatowe");

            Assert.Equal("Pamiętaj - możesz przepiąć część towaru do nowych grup rabatowych", Pomoc.Komunikaty.Single());
            Assert.NotEqual(Color.Blue, Wiersz(fm, "Narzędzia").ForeColor);
            // Confirmation clears the flag for every group, as the count over the whole table
            // shows.
            Assert.Equal(0L, Baza.Wartosc("SELECT count(*) FROM grupy_rabatowe WHERE czy_nowa = 'T'"));
        }

        [Fact]
        public void EksportIImportKolumnyPrzezCsvZOdrzuconymWierszem()
        {
            PozycjaChemii();
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();
            // A unique name keeps runs apart, and the errors file name below is derived from it.
            string plik = Path.Combine(Path.GetTempPath(), "rabaty-" + Guid.NewGuid() + ".csv");
            // Column 1 is Hurt, so Hurt is the column exported and later imported.
            Pomoc.Wywolaj(fm, "tvRabaty_ColumnClick", Drzewo(fm), new ContainerListViewEventArgs(Drzewo(fm).Columns[1]));

            Pomoc.OdpowiedzPlik(plik);
            Pomoc.Kliknij(fm, "btEksport");
            // The file is read with Encoding.Default, so the ę in Narzędzia only compares equal if
            // the export wrote that same encoding.
            string[] wiersze = File.ReadAllLines(plik, Encoding.Default);
            // Every tree row is written as its path of names joined by '>' plus its Hurt value.
            // Rows without a position of their own carry the inherited 10,00, and the price range
            // keeps its trailing space.
            Assert.Equal(new[] { "GRUPA RABATOWA;RABAT", "Chemia;10,00", "Chemia>Kleje;10,00", "Chemia>Kleje>Szybka;10,00",
                "Chemia>Kleje>Szybka>cena od 0 do 50 ;10,00", "Chemia>Kleje>Wolna;10,00", "Narzędzia;0.00" }, wiersze);

            // The header is kept, followed by one known path with a dot decimal and one path that
            // matches no row.
            File.WriteAllLines(plik, new[] { wiersze[0], "Chemia>Kleje>Wolna;4.5", "Nieznana;3" }, Encoding.Default);
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            // Yes answers the question naming the column. The OK, queued from the file answer's
            // callback, answers the report that follows the import.
            Pomoc.OdpowiedzPlik(plik, () => Pomoc.OdpowiedzKomunikaty(DialogResult.OK));
            Pomoc.Kliknij(fm, "btImport");

            Assert.StartsWith("Czy zaimportować z pliku CSV wartości kolumny: Hurt", Pomoc.Komunikaty[0]);
            // The errors file sits beside the imported one with _bledy added before the extension,
            // e.g. rabaty-x.csv becomes rabaty-x_bledy.csv.
            string bledy = plik.Replace(".csv", "_bledy.csv");
            Assert.EndsWith("zapisano w pliku:\n" + bledy, Pomoc.Komunikaty[1]);
            // It holds only the rejected line as it was read, without the header.
            Assert.Equal(new[] { "Nieznana;3" }, File.ReadAllLines(bledy, Encoding.Default));
            Assert.Equal("4,50", Wiersz(fm, "Chemia", "Kleje", "Wolna").SubItems[1].Text);
            // The Wolna row is rotation 2, so the imported 4.5 is stored under nr_rotacji 2 for
            // profile 1.
            Assert.Equal(4.5, Baza.Wartosc("SELECT wartosc FROM pozycje_rabatowe_wartosci WHERE nr_rotacji = 2 AND nr_profilu = 1"));
            File.Delete(plik);
            File.Delete(bledy);
        }

        [Fact]
        public void ProfileDodawaneZmienianeIUsuwaneWOknieProfili()
        {
            PozycjaChemii();
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();

            Pomoc.Odpowiedz<FmProfileRabatow>(d =>
            {
                ContainerListView lista = Pomoc.Pole<ContainerListView>(d, "clvProfile");
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Sieci";
                // The new profile Sieci later shows as a column with only the customer box ticked.
                Pomoc.Kliknij(d, "btDodaj");

                lista.Items.First(i => i.Text == "Detal").Selected = true;
                // Selecting a row loads its name and marker into the edit fields.
                Assert.Equal("D", Pomoc.Pole<ComboBox>(d, "cbZnacznik").Text);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Hurt";
                // Renaming Detal to the taken name Hurt is refused with a message, which is
                // answered OK.
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZmien");

                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Detal sklepowy";
                // Detal is renamed and given marker K, so it joins the default columns and keeps
                // its value 3.
                Pomoc.Pole<ComboBox>(d, "cbZnacznik").SelectedItem = "K";
                Pomoc.Kliknij(d, "btZmien");

                lista.Items.First(i => i.Text == "Hurt").Selected = true;
                Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
                // Deleting Hurt also removes its values, as the count for profile 1 below shows.
                Pomoc.Kliknij(d, "btUsun");
                Pomoc.Kliknij(d, "btZamknij");
            });
            Pomoc.Kliknij(fm, "btEdytujProfil");

            Assert.Equal("Profil rabatowy o tej nazwie już istnieje.", Pomoc.Komunikaty[0]);
            Assert.Equal(new[] { "Grupa rabatowa", "Detal sklepowy", "Sieci", "Minimalna marża", "Ust. Marża" }, Kolumny(fm));
            Assert.Equal("3,00", Wiersz(fm, "Chemia").SubItems[1].Text);
            Assert.Equal(0L, Baza.Wartosc("SELECT count(*) FROM pozycje_rabatowe_wartosci WHERE nr_profilu = 1"));
        }

        [Fact]
        public void SynchronizacjaPrzenosiWartosciGrupNaWszystkiePozycje()
        {
            // No position exists yet. The group's profile values are Hurt 10 and Detal NULL.
            Baza.Wykonaj("INSERT INTO grupy_rabatowe_profile VALUES (1, 1, 10), (1, 2, NULL)");
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();

            // Opening the form creates a position for each tree row. That is five under Chemia
            // (the group, Kleje, its two rotations and the price range) plus one for Narzędzia.
            Assert.Equal(6L, Baza.Wartosc("SELECT count(*) FROM pozycje_rabatowe"));
            // Only the five Chemia rows get values copied from the group: 10 for Hurt, and 0 in
            // place of Detal's NULL.
            Assert.Equal(5L, Baza.Wartosc("SELECT count(*) FROM pozycje_rabatowe_wartosci WHERE nr_profilu = 1 AND wartosc = 10"));
            Assert.Equal(5L, Baza.Wartosc("SELECT count(*) FROM pozycje_rabatowe_wartosci WHERE nr_profilu = 2 AND wartosc = 0"));
            Assert.Equal("10,00", Wiersz(fm, "Chemia", "Kleje", "Wolna").SubItems[1].Text);
        }

        [Fact]
        public void SynchronizacjaSlownikowTylkoDlaLoginuXYZZapisujeNazwyWierszy()
        {
            PozycjaChemii();
            Baza.Wykonaj("INSERT INTO uzytkownicy (nr_uzytkownika, login) VALUES (2, 'XYZ')");
            // The button is shown to XYZ, while here, under the unchanged configuration, it is
            // hidden.
            Assert.True(SynchronizacjaWidocznaDla("XYZ"));
            FmGrupyRabatowe_KsztaltowanieCeny fm = Otworz();
            Assert.False(Pomoc.Pole<Button>(fm, "synchronizeDictionary").Visible);

            // Tree rows are renamed in place, and Wiersz then finds them by their new text.
            Wiersz(fm, "Chemia").Text = "Chemia budowlana";
            Wiersz(fm, "Chemia budowlana", "Kleje").Text = "Kleje i silikony";
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            // The handler is called directly because its button is hidden. It writes the row texts
            // back as the names of groups and subgroups.
            Pomoc.Wywolaj(fm, "synchronizeDictionary_Click", null, EventArgs.Empty);

            Assert.Equal("Zakończono synchronizację", Pomoc.Komunikaty.Single());
            Assert.Equal("Chemia budowlana", Baza.Wartosc("SELECT nazwa FROM grupy_rabatowe WHERE nr_grupy_rabatowej = 1"));
            Assert.Equal("Kleje i silikony", Baza.Wartosc("SELECT nazwa FROM podgrupy_rabatowe WHERE nr_podgrupy = 10"));
            Assert.Equal(5L, Baza.Wartosc("SELECT count(*) FROM pozycje_rabatowe"));
        }

        /// <summary>
        /// Gives Chemia a Hurt value of 10 in the simple editor's data before the form opens.
        /// </summary>
        private static FmGrupyRabatowe OtworzProste()
        {
            Baza.Wykonaj("INSERT INTO grupy_rabatowe_profile VALUES (1, 1, 10)");
            FmGrupyRabatowe fm = new FmGrupyRabatowe();
            fm.Show();
            return fm;
        }

        /// <summary>
        /// Queues the answer for the next name dialog. With odmowa set, it also queues OK for the
        /// refusal message the save is expected to raise.
        /// </summary>
        private static void Nazwij(string nazwa, bool odmowa = false)
        {
            Pomoc.Odpowiedz<FmEdycjaNazwy>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = nazwa;
                if (odmowa)
                    Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZapisz");
            });
        }

        [Fact]
        public void ProstyEdytorDodajeIZmieniaGrupyProfileIWartosci()
        {
            FmGrupyRabatowe fm = OtworzProste();
            DataGridView siatka = Pomoc.Pole<DataGridView>(fm, "dgvGrupy");
            // Row 0 is Chemia, and cell 1 holds its Hurt value from the profile row added in
            // OtworzProste.
            Assert.Equal("10,00", siatka.Rows[0].Cells[1].Value);

            Nazwij("Farby");
            Pomoc.Kliknij(fm, "btDodajGrupe");
            Nazwij("VIP");
            // VIP becomes the fourth column, index 3, after the group name, Hurt and Detal.
            Pomoc.Kliknij(fm, "btDodajProfil");

            // Row 1 is the new group Farby and column 3 the new profile VIP. The current cell
            // tells the rename buttons which group and which profile to act on.
            siatka.CurrentCell = siatka.Rows[1].Cells[3];
            Nazwij("Farby i lakiery");
            Pomoc.Kliknij(fm, "btZmienGrupe");
            siatka.CurrentCell = siatka.Rows[1].Cells[3];
            Nazwij("Kluczowi");
            Pomoc.Kliknij(fm, "btZmienProfil");

            siatka.Rows[1].Cells[3].Value = "7.25";
            // The end-edit handler is called by hand after setting Value. The 7.25 typed with a
            // dot is saved as 7.25 and shown as 7,25.
            Pomoc.Wywolaj(fm, "dgvGrupy_CellEndEdit", siatka, new DataGridViewCellEventArgs(3, 1));

            Assert.Equal(new[] { "Grupa rabatowa", "Hurt", "Detal", "Kluczowi" }, siatka.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // The new group has no values for Hurt or Detal, so those cells stay null.
            Assert.Equal(new object[] { "Farby i lakiery", null, null, "7,25" }, siatka.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            // Groups added in this editor are flagged as new.
            Assert.Equal("T", Baza.Wartosc("SELECT czy_nowa FROM grupy_rabatowe WHERE nazwa = 'Farby i lakiery'"));
            Assert.Equal(7.25, Baza.Wartosc("SELECT wartosc FROM grupy_rabatowe_profile gp JOIN profile_rabatowe p ON p.nr_profilu = gp.nr_profilu WHERE p.nazwa = 'Kluczowi'"));
        }

        [Fact]
        public void ProstyEdytorOdmawiaPowtorzonychNazw()
        {
            FmGrupyRabatowe fm = OtworzProste();

            Nazwij("Narzędzia", true);
            Pomoc.Kliknij(fm, "btDodajGrupe");
            Nazwij("Detal", true);
            Pomoc.Kliknij(fm, "btDodajProfil");

            // Each refused name shows one message and adds no row, leaving the two seeded groups
            // and two profiles.
            Assert.Equal(new[] { "Grupa rabatowa o tej nazwie już istnieje.", "Profil rabatowy o tej nazwie już istnieje." }, Pomoc.Komunikaty);
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM grupy_rabatowe"));
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM profile_rabatowe"));
        }
    }
}
