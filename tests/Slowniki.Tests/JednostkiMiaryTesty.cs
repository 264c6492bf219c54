/*
 * Tests the unit-of-measure dictionary form. Each test seeds three units, refreshes the
 * JednostkiMiary cache, opens FmJednostkaMiary, and drives add, edit and delete through its
 * buttons and the FmEdycjaJednostkaMiary dialog. Dialog answers are queued through Pomoc before
 * the click that opens the dialog, and afterwards the list rows and the table are checked.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class JednostkiMiaryTesty : TestBazy
    {
        private static ContainerListView Lista(FmJednostkaMiary fm) => Pomoc.Pole<ContainerListView>(fm, "tvJednostkiMiar");

        private static ContainerListViewItem Wiersz(FmJednostkaMiary fm, string nazwa) => Lista(fm).Items.First(i => i.Text == nazwa);

        /// <summary>
        /// Returns the first three cells of a row: the name, then the default flag and the active
        /// flag as T or N.
        /// </summary>
        private static string[] Kolumny(FmJednostkaMiary fm, string nazwa) => Enumerable.Range(0, 3).Select(k => Wiersz(fm, nazwa).SubItems[k].Text).ToArray();

        private FmJednostkaMiary Otworz()
        {
            // szt is the only default unit and op the only inactive one; the assertions below rely
            // on this.
            Baza.Wykonaj("INSERT INTO jednostki_miary (nr_jm, nazwa, domyslna, aktywna) VALUES (1, 'szt', 'T', 'T'), (2, 'kg', 'N', 'T'), (3, 'op', 'N', 'N')");
            // The refresh runs after the insert so that it reads these rows.
            JednostkiMiary.OdswiezJednMiar();
            FmJednostkaMiary fm = new FmJednostkaMiary();
            fm.Show();
            return fm;
        }

        /// <summary>
        /// Queues the dialog's answers, then opens the dialog. A null nazwa adds a unit; otherwise
        /// the named row is selected and edited.
        /// </summary>
        private static void Edytuj(FmJednostkaMiary fm, string nazwa, string nowaNazwa, bool domyslna, bool aktywna)
        {
            Pomoc.Odpowiedz<FmEdycjaJednostkaMiary>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = nowaNazwa;
                Pomoc.Pole<CheckBox>(d, "chbDomyslna").Checked = domyslna;
                Pomoc.Pole<CheckBox>(d, "chbAktywna").Checked = aktywna;
                Pomoc.Kliknij(d, "btZapisz");
            });
            if (nazwa == null)
                Pomoc.Kliknij(fm, "btDodaj");
            else
            {
                Wiersz(fm, nazwa).Selected = true;
                Pomoc.Kliknij(fm, "btEdytuj");
            }
        }

        [Fact]
        public void ListaPokazujeJednostkiZFlagami()
        {
            FmJednostkaMiary fm = Otworz();

            // Rows are listed by name, not in insertion order.
            Assert.Equal(new[] { "kg", "op", "szt" }, Lista(fm).Items.Select(i => i.Text));
            Assert.Equal(new[] { "szt", "T", "T" }, Kolumny(fm, "szt"));
            Assert.Equal(new[] { "op", "N", "N" }, Kolumny(fm, "op"));
        }

        [Fact]
        public void DodanieZapisujeNowaDomyslnaJednostke()
        {
            FmJednostkaMiary fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaJednostkaMiary>(d =>
            {
                Assert.Equal("", Pomoc.Pole<TextBox>(d, "edNazwa").Text);
                Assert.False(Pomoc.Pole<CheckBox>(d, "chbDomyslna").Checked);
                // A new unit starts with an empty name, not default, and active.
                Assert.True(Pomoc.Pole<CheckBox>(d, "chbAktywna").Checked);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "m";
                Pomoc.Pole<CheckBox>(d, "chbDomyslna").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.Equal(new[] { "m", "T", "T" }, Kolumny(fm, "m"));
            // Only one unit may be default: making m default clears szt's flag both in the list
            // and in the table.
            Assert.Equal("N", Wiersz(fm, "szt").SubItems[1].Text);
            Assert.Equal("m", Baza.Wartosc("SELECT group_concat(nazwa) FROM jednostki_miary WHERE domyslna = 'T'"));
        }

        [Fact]
        public void DodanieIstniejacejNazwyJestOdrzucone()
        {
            FmJednostkaMiary fm = Otworz();

            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Edytuj(fm, null, "kg", false, true);

            // Adding a taken name is refused with this message, and no row is added.
            Assert.Equal("Jednostka miary o podanej nazwie już istnieje", Pomoc.Komunikaty.Single());
            Assert.Equal(3L, Baza.Wartosc("SELECT count(*) FROM jednostki_miary"));
        }

        [Fact]
        public void EdycjaZmieniaJednostkeIDomyslna()
        {
            FmJednostkaMiary fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaJednostkaMiary>(d =>
            {
                // The dialog opens with the selected unit's current values.
                Assert.Equal("op", Pomoc.Pole<TextBox>(d, "edNazwa").Text);
                Assert.False(Pomoc.Pole<CheckBox>(d, "chbAktywna").Checked);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "opak";
                Pomoc.Pole<CheckBox>(d, "chbDomyslna").Checked = true;
                Pomoc.Pole<CheckBox>(d, "chbAktywna").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Wiersz(fm, "op").Selected = true;
            Pomoc.Kliknij(fm, "btEdytuj");

            Assert.Equal(new[] { "opak", "T", "T" }, Kolumny(fm, "opak"));
            // szt stays active but is no longer default.
            Assert.Equal(new[] { "szt", "N", "T" }, Kolumny(fm, "szt"));
        }

        [Fact]
        public void EdycjaNaIstniejacaNazweKonczySieBledem()
        {
            FmJednostkaMiary fm = Otworz();

            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Edytuj(fm, "op", "kg", false, false);

            // Renaming to a taken name gives a save-failure message rather than the add message,
            // and the list still holds op.
            Assert.Equal("Nie udało się zapisać zmian jednostki miary", Pomoc.Komunikaty.Single());
            Assert.Equal(new[] { "kg", "op", "szt" }, Lista(fm).Items.Select(i => i.Text));
        }

        [Fact]
        public void UsuniecieDopieroPoPotwierdzeniu()
        {
            FmJednostkaMiary fm = Otworz();
            Wiersz(fm, "kg").Selected = true;

            // No leaves the unit in place; only Yes deletes it.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal("Czy usunąć jednostkę miary kg?", Pomoc.Komunikaty.Single());
            Assert.Contains(Lista(fm).Items, i => i.Text == "kg");

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(new[] { "op", "szt" }, Lista(fm).Items.Select(i => i.Text));
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM jednostki_miary"));
        }
    }
}
