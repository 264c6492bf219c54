/*
 * Exercises the postal-code (PNA) dictionary window. Its list holds a window of rows and pages
 * through the table as the selection moves past the window's edges. Otworz seeds three codes: two
 * marked as imported and Gdańsk not. Tests check sorting, search, the add and edit dialog,
 * deletion after a question, and that imported codes are locked.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class SlownikPnaTesty : TestBazy
    {
        private static ContainerListView Lista(FmSlownikPna fm) => Pomoc.Pole<ContainerListView>(fm, "lvPna");

        /// <summary>
        /// The RN of each row's CLPna tag, used to see which part of the table the list currently
        /// holds.
        /// </summary>
        private static int[] Numery(FmSlownikPna fm) => Lista(fm).Items.Select(i => ((CLPna)i.Tag).RN).ToArray();

        private static string[] Kody(FmSlownikPna fm) => Lista(fm).Items.Select(i => i.SubItems[0].Text).ToArray();

        private static FmSlownikPna Otworz()
        {
            Baza.Wykonaj("INSERT INTO pna (pna, miejscowosc, gmina, powiat, wojewodztwo, import) VALUES "
                + "('30-001', 'Kraków', 'Kraków', 'Kraków', 'małopolskie', 'T'), ('00-001', 'Warszawa', 'Warszawa', 'Warszawa', 'mazowieckie', 'T'), "
                + "('80-001', 'Gdańsk', 'Gdańsk', 'Gdańsk', 'pomorskie', 'N')");
            FmSlownikPna fm = new FmSlownikPna();
            fm.Show();
            return fm;
        }

        private static void Zaznacz(FmSlownikPna fm, string kod) => Lista(fm).Items.First(i => i.SubItems[0].Text == kod).Selected = true;

        /// <summary>
        /// Calls the list's protected OnKeyDown by name, so the key goes through the list's own
        /// handling.
        /// </summary>
        private static void Klawisz(ContainerListView lista, Keys klawisz) => Pomoc.Wywolaj(lista, "OnKeyDown", new KeyEventArgs(klawisz));

        [Fact]
        public void StronyLadujaSieBezUtratyWiersza()
        {
            // Generates 6000 codes, 00001 to 06000, which is more than the list holds at once.
            Baza.Wykonaj("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 6000) "
                + "INSERT INTO pna (pna, miejscowosc) SELECT printf('%05d', i), 'M' || i FROM n");
            FmSlownikPna fm = new FmSlownikPna();
            fm.Show();
            ContainerListView lista = Lista(fm);
            // Only the first 5000 rows are loaded.
            Assert.Equal(Enumerable.Range(1, 5000), Numery(fm));

            lista.Items[4999].Selected = true;
            Klawisz(lista, Keys.Down);
            // Down from the last loaded row moves the window to rows 502 to 5501. The selection
            // stays on code 05000, so no row is skipped or lost.
            Assert.Equal(Enumerable.Range(502, 5000), Numery(fm));
            Assert.Equal("05000", lista.SelectedItems[0].Text);

            lista.Items[0].Selected = true;
            // Page Up on the first row of that window brings back rows 1 to 5000.
            Klawisz(lista, Keys.Prior);
            Assert.Equal(Enumerable.Range(1, 5000), Numery(fm));

            for (int strona = 0; strona < 3; strona++)
            {
                lista.Items[4999].Selected = true;
                Klawisz(lista, Keys.Next);
            }
            // Three Page Down presses from the bottom end at rows 1001 to 6000, the last 5000 of
            // the 6000 codes.
            Assert.Equal(Enumerable.Range(1001, 5000), Numery(fm));
        }

        [Fact]
        public void SortujePoKodzieIMiejscowosciNaSerwerze()
        {
            FmSlownikPna fm = Otworz();
            // Codes start in ascending order.
            Assert.Equal(new[] { "00-001", "30-001", "80-001" }, Kody(fm));

            // Clicking the code header reverses that order to descending.
            Pomoc.Wywolaj(fm, "lvPna_ColumnClick", null, new ContainerListViewEventArgs(Pomoc.Pole<ContainerListViewColumnHeader>(fm, "headerPna")));
            Assert.Equal(new[] { "80-001", "30-001", "00-001" }, Kody(fm));

            // Clicking the town header sorts by town, ascending.
            Pomoc.Wywolaj(fm, "lvPna_ColumnClick", null, new ContainerListViewEventArgs(Pomoc.Pole<ContainerListViewColumnHeader>(fm, "headerMiejscowosc")));
            Assert.Equal(new[] { "Gdańsk", "Kraków", "Warszawa" }, Lista(fm).Items.Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void SzukajZawezaListe()
        {
            FmSlownikPna fm = Otworz();

            // Lowercase "krak" still finds Kraków, so the search ignores case.
            Pomoc.Pole<TextBox>(fm, "edFiltr").Text = "krak";
            Pomoc.Kliknij(fm, "btSzukaj");
            Assert.Equal(new[] { "30-001" }, Kody(fm));
        }

        [Fact]
        public void DodanieIEdycjaKodu()
        {
            FmSlownikPna fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaPna>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edPna").Text = "60-001";
                Pomoc.Pole<TextBox>(d, "edMiejscowosc").Text = "Poznań";
                // One OK answer for the confirmation shown after the save.
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal("Dodano nowy kod PNA:", Pomoc.Komunikaty.Single());
            Assert.Equal("Poznań", Baza.Wartosc("SELECT miejscowosc FROM pna WHERE pna = '60-001'"));

            Zaznacz(fm, "80-001");
            Pomoc.Odpowiedz<FmEdycjaPna>(d =>
            {
                Assert.Equal("Gdańsk", Pomoc.Pole<TextBox>(d, "edMiejscowosc").Text);
                Pomoc.Pole<TextBox>(d, "edMiejscowosc").Text = "Gdańsk-Oliwa";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            // The edited row stays selected and shows the new town.
            Assert.Equal("Gdańsk-Oliwa", Lista(fm).SelectedItems[0].SubItems[1].Text);
            Assert.Equal("Gdańsk-Oliwa", Baza.Wartosc("SELECT miejscowosc FROM pna WHERE pna = '80-001'"));
        }

        [Fact]
        public void PustyKodNieZostajeZapisany()
        {
            FmSlownikPna fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaPna>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edMiejscowosc").Text = "Poznań";
                // The OK answer dismisses the error shown for the empty code.
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal("Błąd przy próbie zapisu pozycji słownika PNA", Pomoc.Komunikaty.Single());
            Assert.Equal(3L, Baza.Wartosc("SELECT count(*) FROM pna"));
        }

        [Fact]
        public void UsuniecieKoduPoPytaniu()
        {
            FmSlownikPna fm = Otworz();

            Zaznacz(fm, "80-001");
            // Cancel keeps the code and OK deletes it; both clicks ask the same question.
            Pomoc.OdpowiedzKomunikaty(DialogResult.Cancel);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(3, Lista(fm).Items.Count);

            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(new[] { "Usunąć zaznaczony kod PNA?", "Usunąć zaznaczony kod PNA?" }, Pomoc.Komunikaty);
            Assert.Equal(new[] { "00-001", "30-001" }, Kody(fm));
            Assert.Equal(0L, Baza.Wartosc("SELECT count(*) FROM pna WHERE pna = '80-001'"));
        }

        [Fact]
        public void ImportowanegoKoduNieMoznaEdytowacAniUsunac()
        {
            FmSlownikPna fm = Otworz();

            Zaznacz(fm, "30-001");
            // 30-001 is imported ('T'), so edit and delete are disabled.
            Assert.False(Pomoc.Pole<ToolStripButton>(fm, "btEdytuj").Enabled);
            Assert.False(Pomoc.Pole<ToolStripButton>(fm, "btUsun").Enabled);

            Zaznacz(fm, "80-001");
            // 80-001 is not imported, so delete is enabled again.
            Assert.True(Pomoc.Pole<ToolStripButton>(fm, "btUsun").Enabled);
        }
    }
}
