/*
 * Tests the form that lists a warehouse's locations holding zero-stock articles and deletes those
 * article-location rows, along with the dialogs around it. The constructor seeds the data so that
 * FmZerowanieArtLokalizacji(1) shows A-01 with 2 and B-02 with 1, while C-03 and warehouse 2 stay
 * out. FmDaneMagazynowe is a minimal form that keeps its constructor arguments. Registering this
 * test assembly as the Artykuly module lets FmInformacjeZerowanie open it, and Dispose clears the
 * module list so later tests start without it.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    /// <summary>
    /// The warehouse-data editor of the Artykuly module, which is not part of this program: the
    /// tests load their own assembly as that module, with this form in it.
    /// </summary>
    public class FmDaneMagazynowe : Form
    {
        /// <summary>
        /// Kept so a test callback can check what the opener passed in.
        /// </summary>
        public readonly CLDaneMagazynowe Dane;
        public readonly int Filia;

        /// <summary>
        /// artykul and tryb are accepted but not kept, and the tests check only dane and filia.
        /// </summary>
        public FmDaneMagazynowe(CLArtykul artykul, CLDaneMagazynowe dane, int filia, CLArtykul.Tryb tryb)
        {
            Dane = dane;
            Filia = filia;
        }
    }

    public class ZerowanieLokalizacjiTesty : TestBazy
    {
        public ZerowanieLokalizacjiTesty()
        {
            // Warehouse 1 has locations A-01 (two zero-stock articles and a stocked one), B-02 (one
            // zero-stock article) and C-03 (stocked only); warehouse 2 has a zero-stock article too.
            Baza.Wykonaj("INSERT INTO magazyny (nr_magazynu, nazwa) VALUES (1, 'Główny'), (2, 'Drugi')");
            // Location 4 is also named A-01 but belongs to warehouse 2, so its zero row must not
            // add to the A-01 count of warehouse 1.
            Baza.Wykonaj("INSERT INTO lokalizacje (nr_lokalizacji, nr_magazynu, nazwa) VALUES (1, 1, 'A-01'), (2, 1, 'B-02'), (3, 1, 'C-03'), (4, 2, 'A-01')");
            Baza.Wykonaj("INSERT INTO artykuly (nr_artykulu, prefiks, indeks) VALUES (1, 'AB', '100'), (2, 'AB', '200'), (3, 'CD', '300')");
            // The zero rows are at location 1 (articles 1 and 2), location 2 (article 1) and
            // location 4 (article 1). Locations 1 and 3 also hold stocked rows of 5 and 7. That
            // makes six rows in all, which the delete tests count.
            Baza.Wykonaj("INSERT INTO artykuly_lokalizacje (nr_artykulu, nr_lokalizacji, ilosc) VALUES " +
                "(1, 1, 0), (2, 1, 0), (3, 1, 5), (1, 2, 0), (2, 3, 7), (1, 4, 0)");
            // Articles 1 and 2 have location 1 as their default in warehouse 1, and article 3 has
            // location 3. This is what CheckIfLocationIsDefault(1) later finds.
            Baza.Wykonaj("INSERT INTO artykuly_magazyny (nr_artykulu, nr_magazynu, nr_lokalizacji_domyslnej) VALUES (1, 1, 1), (2, 1, 1), (3, 1, 3)");
        }

        public override void Dispose()
        {
            // The module registry is static, so a registration made in one test would otherwise
            // carry into the next.
            CLModuly.ListaModulow.Clear();
            base.Dispose();
        }

        /// <summary>
        /// Widoczne reads the inner ListView of this control, so it returns the rows actually shown
        /// after filtering and sorting.
        /// </summary>
        private static ContainerListView Lista(FmZerowanieArtLokalizacji fm) => Pomoc.Pole<ContainerListView>(fm, "tvLokalizacje");

        /// <summary>The rows the list shows, each as "name|count".</summary>
        private static string[] Widoczne(FmZerowanieArtLokalizacji fm) =>
            Lista(fm).Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text).ToArray();

        private static FmZerowanieArtLokalizacji Otworz()
        {
            FmZerowanieArtLokalizacji fm = new FmZerowanieArtLokalizacji(1);
            fm.Show();
            return fm;
        }

        /// <summary>
        /// The condition is concatenated into the SQL, so tests pass only literal conditions. The
        /// count comes back as a long.
        /// </summary>
        private static long Ile(string warunek) => (long)Baza.Wartosc("SELECT count(*) FROM artykuly_lokalizacje WHERE " + warunek);

        [Fact]
        public void MagazynyOtwierajaLokalizacjeZZerowymiArtykulami()
        {
            FmMagazyny fm = new FmMagazyny();
            fm.Show();
            string[] wiersze = null;

            // The Zerowe button on the warehouse list opens the zeroing form modally. The callback
            // captures its rows and closes it so the click can return.
            Pomoc.Odpowiedz<FmZerowanieArtLokalizacji>(d =>
            {
                wiersze = Widoczne(d);
                d.Close();
            });
            Pomoc.Kliknij(fm, "btZerowe");
            Assert.Equal(new[] { "A-01|2", "B-02|1" }, wiersze);
        }

        [Fact]
        public void FiltrWielkimiLiteramiISortowanieObuKolumn()
        {
            FmZerowanieArtLokalizacji fm = Otworz();
            RichTextBox filtr = Pomoc.Pole<RichTextBox>(fm, "rtbFilter");

            // The KeyPress handler is called directly with 'b', and whatever KeyChar it leaves is
            // written into the filter, as the control would receive it. The result still finds
            // B-02.
            KeyPressEventArgs klawisz = new KeyPressEventArgs('b');
            Pomoc.Wywolaj(fm, "rtbFilter_KeyPress", null, klawisz);
            filtr.Text = klawisz.KeyChar.ToString();
            Assert.Equal(new[] { "B-02|1" }, Widoczne(fm));
            filtr.Text = "";

            // The first click on the name column sorts descending, B-02 before A-01. The first
            // click on the count column sorts ascending (1 before 2), and a second click reverses
            // it to 2 before 1.
            ContainerListViewEventArgs Kolumna(int k) => new ContainerListViewEventArgs(Lista(fm).Columns[k]);
            Pomoc.Wywolaj(fm, "tvLokalizacje_ColumnClick", null, Kolumna(0));
            Assert.Equal(new[] { "B-02|1", "A-01|2" }, Widoczne(fm));
            Pomoc.Wywolaj(fm, "tvLokalizacje_ColumnClick", null, Kolumna(1));
            Assert.Equal(new[] { "B-02|1", "A-01|2" }, Widoczne(fm));
            Pomoc.Wywolaj(fm, "tvLokalizacje_ColumnClick", null, Kolumna(1));
            Assert.Equal(new[] { "A-01|2", "B-02|1" }, Widoczne(fm));
        }

        [Fact]
        public void WykasowanieZaznaczonychZostawiaArtykulyNaStanie()
        {
            FmZerowanieArtLokalizacji fm = Otworz();

            // Select-all checks both shown locations, and Odznacz clears them again.
            Pomoc.Kliknij(fm, "btZaznaczWszystkie");
            Assert.Equal(2, Lista(fm).CheckedItems.Count());
            Pomoc.Kliknij(fm, "btOdznacz");
            Assert.Empty(Lista(fm).CheckedItems);

            // Only A-01 is checked. Its two zero rows go and the stocked article 3 row there
            // stays, leaving 4 of 6 rows (the zero rows of B-02 and warehouse 2 plus the two
            // stocked rows). The list reloads to B-02 alone.
            Lista(fm).Items.First(i => i.Text == "A-01").CheckBoxState = CheckState.Checked;
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btWykasujZeroweArtykuly");
            Assert.Equal("Zerowe artykułu na lokalizacjach zostały wykasowane.", Pomoc.Komunikaty.Single());
            Assert.Equal(0, Ile("nr_lokalizacji = 1 AND ilosc = 0"));
            Assert.Equal(1, Ile("nr_lokalizacji = 1 AND ilosc = 5"));
            Assert.Equal(4, Ile("1 = 1"));
            Assert.Equal(new[] { "B-02|1" }, Widoczne(fm));
        }

        [Fact]
        public void BezZaznaczeniaKomunikatINicNieZmienia()
        {
            FmZerowanieArtLokalizacji fm = Otworz();

            // With nothing checked the form only shows a message, and all six rows remain.
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btWykasujZeroweArtykuly");
            Assert.Equal("Nie wybrano żadnej lokalizacji", Pomoc.Komunikaty.Single());
            Assert.Equal(6, Ile("1 = 1"));
        }

        [Fact]
        public void LokalizacjaOdrzuconaPrzezBazeJestWymieniona()
        {
            // The trigger aborts deletes at location 2 (B-02). With both locations checked, A-01
            // is cleared and B-02 fails, so the message counts and names the failed location and
            // the list keeps it.
            Baza.Wykonaj("CREATE TRIGGER blokada BEFORE DELETE ON artykuly_lokalizacje WHEN old.nr_lokalizacji = 2 BEGIN SELECT RAISE(ABORT, 'blokada'); END");
            FmZerowanieArtLokalizacji fm = Otworz();

            Pomoc.Kliknij(fm, "btZaznaczWszystkie");
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btWykasujZeroweArtykuly");
            Assert.Equal("Wystąpił błąd w trakcie zerowania lokalizacji.\nIlość niezaktualizowanych lokalizacji: 1\nNiezaktualizowane lokalizacje:\nB-02", Pomoc.Komunikaty.Single());
            Assert.Equal(new[] { "B-02|1" }, Widoczne(fm));
        }

        [Fact]
        public void InformacjaZamykaSieGdyNieMaArtykulowZDomyslnaLokalizacja()
        {
            // The asserted Filia of 3 shows that the opened edit form receives the configured
            // filia, not the 1 passed to this form's constructor.
            Baza.Wykonaj("INSERT OR REPLACE INTO konfiguracja (klucz, wartosc) VALUES ('AktualnieWybranaFilia', '3')");
            // Lists the articles whose default location is 1 as prefix and index, here articles 1
            // and 2.
            FmInformacjeZerowanie fm = new FmInformacjeZerowanie(CLArtykul.CheckIfLocationIsDefault(1), 1, 1);
            fm.Show();
            ContainerListView lista = Pomoc.Pole<ContainerListView>(fm, "lvcArtykul");
            Assert.Equal(new[] { "AB|100", "AB|200" }, lista.Items.Select(i => i.SubItems[0].Text + "|" + i.SubItems[1].Text));

            // Without the Artykuly module the warehouse data cannot be edited.
            Pomoc.Kliknij(fm, "btStanMinMax");
            // Without the module nothing opens, and the list keeps both rows.
            Assert.Equal(2, lista.Items.Count);

            // The callback moves the default of article 1 to location 3, so the refreshed list
            // drops AB 100.
            CLModuly.ListaModulow["Artykuly"] = new CLModul(typeof(FmDaneMagazynowe).Assembly);
            Pomoc.Odpowiedz<FmDaneMagazynowe>(d =>
            {
                Assert.NotNull(d.Dane);
                Assert.Equal(3, d.Filia);
                Baza.Wykonaj("UPDATE artykuly_magazyny SET nr_lokalizacji_domyslnej = 3 WHERE nr_artykulu = 1");
                d.Close();
            });
            Pomoc.Kliknij(fm, "btStanMinMax");
            Assert.Equal(new[] { "200" }, lista.Items.Select(i => i.SubItems[1].Text));

            // The double-click handler is called directly. After article 2 also moves, the list is
            // empty and the form closes itself with OK.
            Pomoc.Odpowiedz<FmDaneMagazynowe>(d =>
            {
                Baza.Wykonaj("UPDATE artykuly_magazyny SET nr_lokalizacji_domyslnej = 3 WHERE nr_artykulu = 2");
                d.Close();
            });
            Pomoc.Wywolaj(fm, "lvcArtykul_MouseDoubleClick", null, null);
            Assert.Equal(DialogResult.OK, fm.DialogResult);
            Assert.True(fm.IsDisposed);

            // Built when no article has location 1 as its default, the form already has
            // DialogResult OK from its constructor, before it is shown.
            Assert.Equal(DialogResult.OK, new FmInformacjeZerowanie(CLArtykul.CheckIfLocationIsDefault(1), 1, 1).DialogResult);
        }

        /// <summary>
        /// Each mode and button pair maps to one dialog result. The callback reads, while the
        /// dialog is open, that the remove-empty-articles button is visible only in Odpinanie mode.
        /// </summary>
        [Theory]
        [InlineData(FMWyborZerowaniaArtykulow.ActionType.Zerowanie, "btnYes", DialogResult.Yes)]
        [InlineData(FMWyborZerowaniaArtykulow.ActionType.Zerowanie, "btnNo", DialogResult.Cancel)]
        [InlineData(FMWyborZerowaniaArtykulow.ActionType.Odpinanie, "btnRemoveEmptyArticles", DialogResult.No)]
        public void WyborZwracaWynikPrzycisku(FMWyborZerowaniaArtykulow.ActionType tryb, string przycisk, DialogResult wynik)
        {
            bool tylkoZerowe = false;
            Pomoc.Odpowiedz<FMWyborZerowaniaArtykulow>(d =>
            {
                tylkoZerowe = Pomoc.Pole<Button>(d, "btnRemoveEmptyArticles").Visible;
                Pomoc.Kliknij(d, przycisk);
            });
            Assert.Equal(wynik, new FMWyborZerowaniaArtykulow("Czy odpiąć?", "Wybór", tryb).ShowDialog());
            Assert.Equal(tryb == FMWyborZerowaniaArtykulow.ActionType.Odpinanie, tylkoZerowe);
        }
    }
}
