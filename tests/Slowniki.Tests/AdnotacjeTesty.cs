/*
 * Drives the annotation list FmAdnotacje and its edit dialog FmEdycjaAdnotacje against a test
 * database, checking both the list columns and the stored S_ADNOTACJA rows. Each test seeds a
 * currency, two customers and two annotations with Otworz, then scripts dialogs through Pomoc. The
 * handler for a dialog is registered before the click that opens it. Tests cover adding and
 * editing, a refused duplicate name, choosing a customer in the picker, a currency excluding a
 * customer, and the locked split-payment annotations.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.Kontrahenci;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class AdnotacjeTesty : TestBazy
    {
        /// <summary>
        /// Controls are reached by their field names through Pomoc.Pole, so renaming a field in the
        /// form breaks these tests.
        /// </summary>
        private static ContainerListView Lista(FmAdnotacje fm) => Pomoc.Pole<ContainerListView>(fm, "clvAdnotacje");

        private static ContainerListViewItem Wiersz(FmAdnotacje fm, string nazwa) => Lista(fm).Items.First(i => i.Text == nazwa);

        private static CheckBox Pole(FmEdycjaAdnotacje d, string nazwa) => Pomoc.Pole<CheckBox>(d, nazwa);

        /// <summary>
        /// Seeds Euro as a WZ-default annotation for currency 2 and an inactive Dla Alfy for
        /// customer 7. It then calls Waluty.OdswiezWaluty so the newly inserted EUR is known before
        /// the list form is shown.
        /// </summary>
        private static FmAdnotacje Otworz()
        {
            Baza.Wykonaj("INSERT INTO waluty (nr_waluty, symbol) VALUES (2, 'EUR')");
            Baza.Wykonaj("INSERT INTO kontrahenci (kontr_id, skrot) VALUES (7, 'ALFA'), (8, 'BETA')");
            Baza.Wykonaj("INSERT INTO S_ADNOTACJA (nazwa, tekst, domyslnie_do_WZ, nr_waluty) VALUES ('Euro', 'Płatne w EUR', 'T', 2)");
            Baza.Wykonaj("INSERT INTO S_ADNOTACJA (nazwa, tekst, aktywna, kontr_id) VALUES ('Dla Alfy', 'Rabat', 'N', 7)");
            Waluty.OdswiezWaluty();
            FmAdnotacje fm = new FmAdnotacje(false, 0);
            fm.Show();
            return fm;
        }

        /// <summary>The customer picker that opens next chooses the customer with this short name.</summary>
        private static void WybierzKontrahenta(string skrot)
        {
            Pomoc.Odpowiedz<FmWyborKontr>(w =>
            {
                Pomoc.Pole<ContainerListView>(w, "clvKontrahenci").Items.First(i => i.Text == skrot).Selected = true;
                Pomoc.Kliknij(w, "btWybierz");
            });
        }

        private static object Kolumna(string kolumna, string nazwa) => Baza.Wartosc("SELECT " + kolumna + " FROM S_ADNOTACJA WHERE nazwa = @p0", nazwa);

        [Fact]
        public void ListaPokazujeAdnotacje()
        {
            FmAdnotacje fm = Otworz();

            // Otworz does not seed the two split-payment annotations, so they come from the test
            // database; rows are ordered by name.
            Assert.Equal(new[] { "Dla Alfy", "Euro", "Mechanizm podzielonej płatności", "Mechanizm podzielonej płatności eksport" },
                Lista(fm).Items.Select(i => i.Text));
            ContainerListViewItem euro = Wiersz(fm, "Euro");
            // Column order as these tests use it: 0 name, 1 active, 2 FV, 3 WZ, 6 currency symbol,
            // 7 customer short name. Euro was inserted without aktywna and still shows T.
            Assert.Equal(new[] { "Euro", "T", "N", "T", "N", "N", "EUR", "" }, Enumerable.Range(0, 8).Select(k => euro.SubItems[k].Text));
            Assert.Equal("ALFA", Wiersz(fm, "Dla Alfy").SubItems[7].Text);
            Assert.Equal("N", Wiersz(fm, "Dla Alfy").SubItems[1].Text);
        }

        [Fact]
        public void DodanieIEdycjaAdnotacji()
        {
            FmAdnotacje fm = Otworz();

            // The handler is registered before btDodaj is clicked, because the click opens the
            // dialog and the dialog has to be filled in while it is shown.
            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Gwarancja";
                Pomoc.Pole<TextBox>(d, "edTekst").Text = "Gwarancja 24 miesiące";
                Pole(d, "chbAktywna").Checked = true;
                Pole(d, "chbFV").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal("T", Wiersz(fm, "Gwarancja").SubItems[2].Text);
            Assert.Equal("Gwarancja 24 miesiące", Kolumna("tekst", "Gwarancja"));

            Wiersz(fm, "Gwarancja").Selected = true;
            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                Assert.Equal("Gwarancja 24 miesiące", Pomoc.Pole<TextBox>(d, "edTekst").Text);
                Pomoc.Pole<TextBox>(d, "edTekst").Text = "Gwarancja 36 miesięcy";
                Pole(d, "chbWZ").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Gwarancja 36 miesięcy", Kolumna("tekst", "Gwarancja"));
            Assert.Equal("T", Wiersz(fm, "Gwarancja").SubItems[3].Text);
        }

        [Fact]
        public void NazwaInnejAdnotacjiNieZostajeZapisana()
        {
            FmAdnotacje fm = Otworz();
            DialogResult wynik = DialogResult.None;

            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Euro";
                // The duplicate-name message box is answered OK in advance, and its text is
                // recorded in Pomoc.Komunikaty.
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZapisz");
                wynik = d.DialogResult;
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal("Adnotacja o takiej nazwie już istnieje.", Pomoc.Komunikaty.Single());
            // A refused save closes the dialog with Abort and leaves only the seeded Euro row.
            Assert.Equal(DialogResult.Abort, wynik);
            Assert.Equal(1L, Baza.Wartosc("SELECT count(*) FROM S_ADNOTACJA WHERE nazwa = 'Euro'"));
        }

        [Fact]
        public void AdnotacjaDlaKontrahentaWybranegoWOknieWyboru()
        {
            FmAdnotacje fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Dla Bety";
                // The picker answer is queued before cbKontrahent is ticked, since ticking it
                // opens FmWyborKontr; once a customer is set, the currency box is disabled.
                WybierzKontrahenta("BETA");
                Pole(d, "cbKontrahent").Checked = true;
                Assert.Equal("BETA", Pomoc.Pole<TextBox>(d, "edKontrahent").Text);
                Assert.False(Pole(d, "cbDlaWaluty").Enabled);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal(8L, Kolumna("kontr_id", "Dla Bety"));
            Assert.Equal("BETA", Wiersz(fm, "Dla Bety").SubItems[7].Text);

            Wiersz(fm, "Dla Alfy").Selected = true;
            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                Assert.Equal("ALFA", Pomoc.Pole<TextBox>(d, "edKontrahent").Text);
                WybierzKontrahenta("BETA");
                // Unticking and ticking again opens the picker anew, which replaces ALFA with BETA
                // (id 8).
                Pole(d, "cbKontrahent").Checked = false;
                Pole(d, "cbKontrahent").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal(8L, Kolumna("kontr_id", "Dla Alfy"));
        }

        [Fact]
        public void WalutaWykluczaKontrahenta()
        {
            FmAdnotacje fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Dolarowa";
                WybierzKontrahenta("ALFA");
                Pole(d, "cbKontrahent").Checked = true;
                // Ticking the currency box unticks and disables the customer box and clears the
                // chosen short name, so the saved row has a currency and kontr_id 0.
                Pole(d, "cbDlaWaluty").Checked = true;
                Assert.False(Pole(d, "cbKontrahent").Checked);
                Assert.False(Pole(d, "cbKontrahent").Enabled);
                Assert.Equal("", Pomoc.Pole<TextBox>(d, "edKontrahent").Text);
                Pomoc.Pole<ComboBox>(d, "cbWaluta").SelectedValue = 2;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal(2L, Kolumna("nr_waluty", "Dolarowa"));
            Assert.Equal(0L, Kolumna("kontr_id", "Dolarowa"));

            Wiersz(fm, "Dla Alfy").Selected = true;
            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                // Unticking the customer box alone is enough to save kontr_id 0 for Dla Alfy.
                Pole(d, "cbKontrahent").Checked = false;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal(0L, Kolumna("kontr_id", "Dla Alfy"));
        }

        [Fact]
        public void AdnotacjeSplitPaymentMajaZablokowanaNazwe()
        {
            FmAdnotacje fm = Otworz();

            // This is a seeded system annotation: its name and flags are locked, and only the
            // split-payment amount, preset to 15000, can change, while systemowa stays T.
            Wiersz(fm, "Mechanizm podzielonej płatności").Selected = true;
            Pomoc.Odpowiedz<FmEdycjaAdnotacje>(d =>
            {
                Assert.True(Pomoc.Pole<TextBox>(d, "edNazwa").ReadOnly);
                Assert.False(Pole(d, "chbAktywna").Enabled);
                Assert.False(Pole(d, "chbFV").Enabled);
                Assert.Equal("15000", Pomoc.Pole<TextBox>(d, "tbSplitPayment").Text);
                Pomoc.Pole<TextBox>(d, "tbSplitPayment").Text = "20000";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("20000", Kolumna("split_payment_wartosc", "Mechanizm podzielonej płatności").ToString());
            Assert.Equal("T", Kolumna("systemowa", "Mechanizm podzielonej płatności"));
        }
    }
}
