/*
 * Drives the currency dictionary form through its list and buttons against the test database, and
 * checks both what the list shows and what ends up in the waluty table. Each test opens the form
 * through Otworz, which adds EUR (active) and USD (inactive) beside the PLN row the database
 * already holds, so the list starts with three rows. A dialog opened by a button is answered by a
 * callback registered with Pomoc.Odpowiedz or Pomoc.OdpowiedzKomunikaty before the click, and
 * message texts are read back from Pomoc.Komunikaty. The last test checks that an action tied to a
 * right the user lacks stays disabled.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class WalutyTesty : TestBazy
    {
        /// <summary>
        /// Reaches the form's private list control by its field name, and the other helpers all go
        /// through it.
        /// </summary>
        private static ContainerListView Lista(FmWaluty fm) => Pomoc.Pole<ContainerListView>(fm, "clvWaluty");

        /// <summary>The rows the list shows.</summary>
        private static string[] Widoczne(FmWaluty fm) => Pomoc.Widoczne(Lista(fm));

        /// <summary>
        /// First throws when no row has the symbol, so a removed row is checked against Items
        /// directly, not through this helper.
        /// </summary>
        private static ContainerListViewItem Wiersz(FmWaluty fm, string symbol) => Lista(fm).Items.First(i => i.Text == symbol);

        /// <summary>
        /// The rows are inserted before the form is built, so its first load already lists them.
        /// With wOknie the form is opened through Pomoc.Otworz under the name Waluty instead of
        /// being constructed and shown here, and the filter test uses that path.
        /// </summary>
        private FmWaluty Otworz(bool wOknie = false)
        {
            Baza.Wykonaj("INSERT INTO waluty (nr_waluty, symbol, panstwo, aktywna, domyslna) VALUES (2, 'EUR', 'Unia', 'T', 'N'), (3, 'USD', 'USA', 'N', 'N')");
            if (wOknie)
                return Pomoc.Otworz<FmWaluty>("Waluty");
            FmWaluty fm = new FmWaluty();
            fm.Show();
            return fm;
        }

        /// <summary>
        /// btEdytuj, btUsun and btDomyslna act on the selected row.
        /// </summary>
        private static void Zaznacz(FmWaluty fm, string symbol) => Wiersz(fm, symbol).Selected = true;

        [Fact]
        public void ListaPokazujeWalutyZFlagamiIKolorami()
        {
            FmWaluty fm = Otworz();

            Assert.Equal(new[] { "EUR", "PLN", "USD" }, Lista(fm).Items.Select(i => i.Text));
            ContainerListViewItem usd = Wiersz(fm, "USD");
            // The columns are symbol, country and the two T/N flags. USD was inserted inactive and
            // non-default, which gives it the gray color, while the default PLN is drawn royal
            // blue.
            Assert.Equal(new[] { "USD", "USA", "N", "N" }, Enumerable.Range(0, 4).Select(k => usd.SubItems[k].Text));
            Assert.Equal(Color.Gray, usd.ForeColor);
            Assert.Equal(Color.RoyalBlue, Wiersz(fm, "PLN").ForeColor);
        }

        [Fact]
        public void DodanieIEdycjaZapisujaWalute()
        {
            FmWaluty fm = Otworz();

            // The answer is registered before the click because the dialog is modal, and the
            // callback runs while it is open. The empty symbol shows that Dodaj opens a blank
            // dialog.
            Pomoc.Odpowiedz<FmEdycjaWaluty>(d =>
            {
                Assert.Equal("", Pomoc.Pole<TextBox>(d, "edSymbol").Text);
                Pomoc.Pole<TextBox>(d, "edSymbol").Text = "CHF";
                Pomoc.Pole<TextBox>(d, "edPanstwo").Text = "Szwajcaria";
                Pomoc.Pole<CheckBox>(d, "chbAktywna").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            // The list is refreshed by the save itself, so the new row is there right after the
            // click.
            Assert.Equal("Szwajcaria", Wiersz(fm, "CHF").SubItems[1].Text);

            Zaznacz(fm, "CHF");
            // Edit opens the dialog filled from the selected row, and the change must reach both
            // the table and the list.
            Pomoc.Odpowiedz<FmEdycjaWaluty>(d =>
            {
                Assert.Equal("CHF", Pomoc.Pole<TextBox>(d, "edSymbol").Text);
                Pomoc.Pole<TextBox>(d, "edPanstwo").Text = "Helwecja";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Helwecja", Baza.Wartosc("SELECT panstwo FROM waluty WHERE symbol = 'CHF'"));
            Assert.Equal("Helwecja", Wiersz(fm, "CHF").SubItems[1].Text);
        }

        [Fact]
        public void UsuwaTylkoNieaktywnaINiedomyslna()
        {
            FmWaluty fm = Otworz();

            // USD is inactive and non-default, so it is removed without a question.
            Zaznacz(fm, "USD");
            Pomoc.Kliknij(fm, "btUsun");
            Assert.DoesNotContain(Lista(fm).Items, i => i.Text == "USD");

            Zaznacz(fm, "EUR");
            // EUR is active, so the delete is refused with a message box answered OK. The count
            // stays at 2, the PLN and EUR rows.
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal("Nie można usunac waluty. Nie może być ona aktywna lub domyślna", Pomoc.Komunikaty.Single());
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM waluty"));

            // With a filter that shows no row nothing is selected, and Usuń does nothing.
            Pomoc.Pole<FilterTextBox>(fm, "filterTextBox1").Text = "xyz";
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM waluty"));
        }

        [Fact]
        public void DomyslnaTylkoAktywna()
        {
            FmWaluty fm = Otworz();

            // EUR is active, so it becomes the default and takes the royal-blue color.
            Zaznacz(fm, "EUR");
            Pomoc.Kliknij(fm, "btDomyslna");
            Assert.Equal("EUR", Baza.Wartosc("SELECT symbol FROM waluty WHERE domyslna = 'T'"));
            Assert.Equal(Color.RoyalBlue, Wiersz(fm, "EUR").ForeColor);

            // USD is inactive, so the refusal leaves EUR as the default.
            Zaznacz(fm, "USD");
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btDomyslna");
            Assert.Equal("Waluta domyślna musi być walutą aktywną", Pomoc.Komunikaty.Single());
            Assert.Equal("EUR", Baza.Wartosc("SELECT symbol FROM waluty WHERE domyslna = 'T'"));
        }

        [Fact]
        public void FiltrZawezaListeAEscapeCzysciGoIZamyka()
        {
            FmWaluty fm = Otworz(true);
            FilterTextBox filtr = Pomoc.Pole<FilterTextBox>(fm, "filterTextBox1");

            // The lower-case "us" still finds USD, so matching ignores case.
            filtr.Text = "us";
            Assert.Equal(new[] { "USD" }, Widoczne(fm));

            // The first Escape only clears a non-empty filter and restores all three rows. The
            // second, with the filter already empty, closes and disposes the form.
            Pomoc.Nacisnij(Lista(fm), Keys.Escape);
            Assert.Equal("", filtr.Text);
            Assert.Equal(3, Widoczne(fm).Length);
            Assert.False(fm.IsDisposed);

            Pomoc.Nacisnij(Lista(fm), Keys.Escape);
            Assert.True(fm.IsDisposed);
        }

        [Fact]
        public void AkcjaBezPrawaUzytkownikaJestWylaczona()
        {
            // The test user starts with the SLE right, and ALL also checks true, so Zapisz in a
            // fresh edit dialog is enabled.
            Assert.True(CLAkcja.SprawdzPrawo("SLE"));
            Assert.True(CLAkcja.SprawdzPrawo("ALL"));
            Assert.True(new FmEdycjaWaluty(null).Controls.Find("btZapisz", true).Single().Enabled);

            // Once the SLE right row is deleted, setting Enabled to true on an action that needs
            // SLE has no effect, and a new edit dialog builds its Zapisz button disabled.
            Baza.Wykonaj("DELETE FROM uzytkownicy_prawa WHERE kod_prawa = 'SLE'");
            Assert.False(CLAkcja.SprawdzPrawo("SLE"));
            CLAkcja akcja = new CLAkcja("anZapisz", null, new Button(), "Zapisz", "Zapisz", "SLE") { Enabled = true };
            Assert.False(akcja.Enabled);
            Assert.False(new FmEdycjaWaluty(null).Controls.Find("btZapisz", true).Single().Enabled);
        }
    }
}
