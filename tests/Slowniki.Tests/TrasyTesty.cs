/*
 * Exercises the routes and deliveries form and its dialogs: route and delivery lists with add,
 * edit and delete, the rebuilding of contractors' route codes, the weekday bitmask of deliveries,
 * CSV export, list filters and the template dialog. Each test seeds two routes, two deliveries,
 * two contractors and their route-delivery links in one batch. The form is then shown either
 * directly or through Pomoc.Otworz by window title. Dialogs are driven by handlers registered
 * before the button that opens them, and message boxes by replies queued in the order they will
 * appear. Each test instance owns its own temporary CSV file, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class TrasyTesty : TestBazy
    {
        /// <summary>
        /// A GUID in the name keeps test instances from sharing the export file.
        /// </summary>
        private readonly string plik = Path.Combine(Path.GetTempPath(), "trasy-test-" + Guid.NewGuid() + ".csv");

        public override void Dispose()
        {
            base.Dispose();
            // File.Delete does nothing when the file is absent, so tests that never export do not
            // fail here.
            File.Delete(plik);
        }

        private static ContainerListView Lista(Form fm, string nazwa) => Pomoc.Pole<ContainerListView>(fm, nazwa);

        /// <summary>The rows the list shows.</summary>
        private static string[] Widoczne(Form fm, string lista) => Pomoc.Widoczne(Lista(fm, lista));

        private static ContainerListViewItem Wiersz(Form fm, string lista, string tekst) => Lista(fm, lista).Items.First(i => i.Text == tekst);

        private static void Zaznacz(Form fm, string lista, string tekst) => Wiersz(fm, lista, tekst).Selected = true;

        private static object Wartosc(string sql) => Baza.Wartosc(sql);

        /// <summary>
        /// Two routes, two deliveries; WIŚNIEWSKI is served by WAW (Poranna, Mon+Wed) and KRK (Wieczorna,
        /// Sat), BETA by WAW (Poranna, Fri).
        /// </summary>
        private FmTrasy Otworz(bool wOknie = false)
        {
            // Day masks use 1 for Monday up to 32 for Saturday: Poranna's 21 is 1 + 4 + 16, which
            // is Monday, Wednesday and Friday, and Wieczorna's 32 is Saturday.
            Baza.Wykonaj("INSERT INTO trasy (tr_id, symbol, nazwa, opis, priorytet, przewoznik, koszt_transportu) VALUES (1, 'WAW', 'Warszawa', '', '1', 'DPD', 'N'), (2, 'KRK', 'Kraków', '', '2', 'GLS', 'T');"
                + " INSERT INTO dostawy (dost_id, nazwa, godzina, dzien, opis, rodzaj, symbol) VALUES (1, 'Poranna', '08:00', 21, '', 'W', 'D'), (2, 'Wieczorna', '18:00', 32, '', 'K', 'K');"
                + " INSERT INTO kontrahenci (kontr_id, skrot, trasa_kod) VALUES (1, 'WIŚNIEWSKI', 'WAW-D-13 KRK-K-6'), (2, 'BETA', 'WAW-D-5');"
                + " INSERT INTO kontrahenci_dostawy (kontr_id, dost_id, tr_id, dzien) VALUES (1, 1, 1, 5), (1, 2, 2, 32), (2, 1, 1, 16);");
            if (wOknie)
                return Pomoc.Otworz<FmTrasy>("Trasy i dostawy");
            FmTrasy fm = new FmTrasy();
            fm.Show();
            return fm;
        }

        [Fact]
        public void TrasyListaDodanieEdycjaIUsuniecie()
        {
            FmTrasy fm = Otworz();
            Assert.Equal("Trasy i dostawy", fm.Text);
            // KRK precedes WAW although WAW was inserted first, so the list is ordered by symbol.
            Assert.Equal(new[] { "KRK", "WAW" }, Lista(fm, "clvTrasa").Items.Select(i => i.Text));
            ContainerListViewItem krk = Wiersz(fm, "clvTrasa", "KRK");
            // The six columns are symbol, name, description, priority, carrier and the transport
            // cost flag, as in the seeded KRK row.
            Assert.Equal(new[] { "KRK", "Kraków", "", "2", "GLS", "T" }, Enumerable.Range(0, 6).Select(k => krk.SubItems[k].Text));

            Pomoc.Odpowiedz<FmEdycjaTrasa>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edSymbol").Text = "GDA";
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Gdańsk";
                Pomoc.Pole<TextBox>(d, "edOpis").Text = "port\r\nmorski";
                Pomoc.Pole<CheckBox>(d, "cbKosztTransportu").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            ContainerListViewItem gda = Wiersz(fm, "clvTrasa", "GDA");
            // The CRLF in the description is shown as a single space in the list.
            Assert.Equal("port morski", gda.SubItems[2].Text);
            Assert.Equal("T", gda.SubItems[5].Text);

            Zaznacz(fm, "clvTrasa", "GDA");
            Pomoc.Odpowiedz<FmEdycjaTrasa>(d =>
            {
                Assert.Equal("Gdańsk", Pomoc.Pole<TextBox>(d, "edNazwa").Text);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Gdynia";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            // The edit is checked both in the table and in the refreshed list row.
            Assert.Equal("Gdynia", Wartosc("SELECT nazwa FROM trasy WHERE symbol = 'GDA'"));
            Assert.Equal("Gdynia", Wiersz(fm, "clvTrasa", "GDA").SubItems[1].Text);

            Zaznacz(fm, "clvTrasa", "GDA");
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");
            // Only the confirmation appears; after Yes the GDA row is gone and the two seeded
            // routes remain.
            Assert.Equal("Czy usunąć zaznaczoną trasę?", Pomoc.Komunikaty.Single());
            Assert.Equal(new[] { "KRK", "WAW" }, Lista(fm, "clvTrasa").Items.Select(i => i.Text));
        }

        [Fact]
        public void EdycjaIUsuniecieWlaczoneGdyListaMaWiersze()
        {
            // Nothing is seeded here, so with both lists empty the edit and delete buttons for
            // routes and deliveries start disabled.
            FmTrasy fm = new FmTrasy();
            fm.Show();
            string[] przyciski = { "btEdytuj", "btUsun", "btEdytujDost", "btUsunDost" };
            Assert.All(przyciski, p => Assert.False(Pomoc.Pole<ToolStripItem>(fm, p).Enabled));

            Pomoc.Odpowiedz<FmEdycjaTrasa>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edSymbol").Text = "GDA";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Pomoc.Odpowiedz<FmEdytujDostawy>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Nocna";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodajDost");
            // One row in each list is enough to enable all four buttons.
            Assert.All(przyciski, p => Assert.True(Pomoc.Pole<ToolStripItem>(fm, p).Enabled));
        }

        [Fact]
        public void ZmianaSymboluTrasyPrzebudowujeKodTrasyJejKontrahentow()
        {
            FmTrasy fm = Otworz();

            Zaznacz(fm, "clvTrasa", "WAW");
            Pomoc.Odpowiedz<FmEdycjaTrasa>(d =>
            {
                // Renaming WAW to WRO must rewrite every part of a contractor's code that begins
                // with WAW.
                Pomoc.Pole<TextBox>(d, "edSymbol").Text = "WRO";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");

            Assert.Equal(new[] { "KRK", "WRO" }, Lista(fm, "clvTrasa").Items.Select(i => i.Text));
            // The rebuilt code lists KRK first, so the parts are reordered as well as renamed.
            Assert.Equal("KRK-K-6 WRO-D-13", Wartosc("SELECT trasa_kod FROM kontrahenci WHERE kontr_id = 1"));
            Assert.Equal("WRO-D-5", Wartosc("SELECT trasa_kod FROM kontrahenci WHERE kontr_id = 2"));
        }

        [Fact]
        public void DostawyListaDodanieEdycjaIUsuniecie()
        {
            FmTrasy fm = Otworz();
            Assert.Equal(new[] { "Poranna", "Wieczorna" }, Lista(fm, "clvDostawa").Items.Select(i => i.Text));
            // Adding 22.5 hours gives 22:30 today, which is later compared in the culture's short
            // time format.
            DateTime godzina = DateTime.Today.AddHours(22.5);

            Pomoc.Odpowiedz<FmEdytujDostawy>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Nocna";
                Pomoc.Pole<DateTimePicker>(d, "edGodzina").Value = godzina;
                // Symbol N and the courier option end up as the last two list columns, rodzaj K
                // and symbol N.
                Pomoc.Pole<ComboBox>(d, "cbSymbol").SelectedValue = "N";
                Pomoc.Pole<CheckBox>(d, "cbWtorek").Checked = true;
                Pomoc.Pole<CheckBox>(d, "cbCzwartek").Checked = true;
                Pomoc.Pole<RadioButton>(d, "rbKurier").Checked = true;
                Pomoc.Pole<TextBox>(d, "edOpis").Text = "po zmroku";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodajDost");
            ContainerListViewItem nocna = Wiersz(fm, "clvDostawa", "Nocna");
            Assert.Equal(new[] { "Nocna", godzina.ToShortTimeString(), "po zmroku", "K", "N" }, Enumerable.Range(0, 5).Select(k => nocna.SubItems[k].Text));
            // Tuesday (2) plus Thursday (8) gives the stored mask 10.
            Assert.Equal(10L, Wartosc("SELECT dzien FROM dostawy WHERE nazwa = 'Nocna'"));

            Zaznacz(fm, "clvDostawa", "Nocna");
            Pomoc.Odpowiedz<FmEdytujDostawy>(d =>
            {
                Assert.True(Pomoc.Pole<RadioButton>(d, "rbKurier").Checked);
                // Reopening the dialog must restore the radio button and the symbol from the
                // stored row.
                Assert.Equal("N", Pomoc.Pole<ComboBox>(d, "cbSymbol").SelectedValue);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Nocna 2";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytujDost");
            Assert.Equal("Nocna 2", Wartosc("SELECT nazwa FROM dostawy WHERE symbol = 'N'"));

            Zaznacz(fm, "clvDostawa", "Nocna 2");
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsunDost");
            Assert.Equal("Czy usunąć zaznaczoną dostawę?", Pomoc.Komunikaty.Single());
            Assert.Equal(new[] { "Poranna", "Wieczorna" }, Lista(fm, "clvDostawa").Items.Select(i => i.Text));
        }

        [Fact]
        public void DniDostawyToMaskaBitowaOdPoniedzialku1DoSoboty32()
        {
            FmTrasy fm = Otworz();

            Zaznacz(fm, "clvDostawa", "Poranna");
            Pomoc.Odpowiedz<FmEdytujDostawy>(d =>
            {
                string[] dni = { "cbPoniedzialek", "cbWtorek", "cbSroda", "cbCzwartek", "cbPiatek", "cbSobota" };
                // The stored 21 = 1 + 4 + 16 shows as Monday, Wednesday and Friday checked.
                Assert.Equal(new[] { true, false, true, false, true, false }, dni.Select(n => Pomoc.Pole<CheckBox>(d, n).Checked));
                Pomoc.Pole<CheckBox>(d, "cbPoniedzialek").Checked = false;
                Pomoc.Pole<CheckBox>(d, "cbSobota").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytujDost");

            // Clearing Monday and adding Saturday gives 4 + 16 + 32 = 52.
            Assert.Equal(4L + 16 + 32, Wartosc("SELECT dzien FROM dostawy WHERE nazwa = 'Poranna'"));
        }

        [Fact]
        public void DodanieDostawyOIstniejacejNazwieOdmowione()
        {
            FmTrasy fm = Otworz();

            Pomoc.Odpowiedz<FmEdytujDostawy>(d =>
            {
                // Poranna already exists, so the save is refused with a message and no row is
                // added.
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Poranna";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btDodajDost");

            Assert.Equal("Dostawa o tej nazwie już istnieje.", Pomoc.Komunikaty.Single());
            Assert.Equal(2L, Wartosc("SELECT count(*) FROM dostawy"));
        }

        [Fact]
        public void UsuniecieTrasyIDostawyKontrahentowOdmowione()
        {
            FmTrasy fm = Otworz();

            Zaznacz(fm, "clvTrasa", "KRK");
            // Each delete first asks for confirmation (Yes) and then shows the refusal (OK), so
            // the refusals are messages 1 and 3.
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes, DialogResult.OK);
            Pomoc.Kliknij(fm, "btUsun");
            Zaznacz(fm, "clvDostawa", "Wieczorna");
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes, DialogResult.OK);
            Pomoc.Kliknij(fm, "btUsunDost");

            Assert.Equal(new[] { "Nie można usunąć trasy przypisanej do kontrahentów lub szablonów.", "Nie można usunąć dostawy przypisanej do kontrahentów lub szablonów." },
                new[] { Pomoc.Komunikaty[1], Pomoc.Komunikaty[3] });
            // Both seeded routes and deliveries remain because contractors still reference them.
            Assert.Equal(2L, Wartosc("SELECT count(*) FROM trasy"));
            Assert.Equal(2L, Wartosc("SELECT count(*) FROM dostawy"));
        }

        [Fact]
        public void EksportKontrahentowTrasyIDostawyDoCsv()
        {
            FmTrasy fm = Otworz();

            Zaznacz(fm, "clvTrasa", "WAW");
            // The queued file name answers the save dialog, so the export writes to this test's
            // temporary file.
            Pomoc.OdpowiedzPlik(plik);
            Pomoc.Kliknij(fm, "btEksportTrasy");
            // Each line holds the contractor id, short name and route code separated by
            // semicolons; both contractors are linked to WAW.
            Assert.Equal(new[] { "2;BETA;WAW-D-5", "1;WIŚNIEWSKI;WAW-D-13 KRK-K-6" }, File.ReadAllLines(plik));
            // The file is deleted so that the second export is read from a fresh file.
            File.Delete(plik);

            Zaznacz(fm, "clvDostawa", "Wieczorna");
            Pomoc.OdpowiedzPlik(plik);
            Pomoc.Kliknij(fm, "btEksportDost");
            // Only contractor 1 is linked to Wieczorna (dost_id 2).
            Assert.Equal(new[] { "1;WIŚNIEWSKI;WAW-D-13 KRK-K-6" }, File.ReadAllLines(plik));
        }

        [Fact]
        public void FiltrKazdejListyAEscapeCzysciGoPotemZamyka()
        {
            FmTrasy fm = Otworz(true);

            // The match ignores case: "kr" keeps KRK.
            Pomoc.Pole<FilterTextBox>(fm, "filterTextBox1").Text = "kr";
            Assert.Equal(new[] { "KRK" }, Widoczne(fm, "clvTrasa"));
            // Escape in the list clears its filter and restores both rows.
            Pomoc.Nacisnij(Pomoc.Pole<ContainerListView>(fm, "clvTrasa"), Keys.Escape);
            Assert.Equal(2, Widoczne(fm, "clvTrasa").Length);

            Pomoc.Pole<FilterTextBox>(fm, "filterTextBox2").Text = "wiecz";
            Assert.Equal(new[] { "Wieczorna" }, Widoczne(fm, "clvDostawa"));
            Pomoc.Nacisnij(Pomoc.Pole<ContainerListView>(fm, "clvDostawa"), Keys.Escape);
            Assert.Equal("", Pomoc.Pole<FilterTextBox>(fm, "filterTextBox2").Text);
            Assert.Equal(2, Widoczne(fm, "clvDostawa").Length);
            Assert.False(fm.IsDisposed);

            // With the filter already empty, Escape closes the form instead.
            Pomoc.Nacisnij(Pomoc.Pole<ContainerListView>(fm, "clvDostawa"), Keys.Escape);
            Assert.True(fm.IsDisposed);
        }

        [Fact]
        public void SzablonyDodanieEdycjaUsuniecie()
        {
            FmTrasy fm = Otworz();
            FmSzablonyTrasIDostaw okno = null;

            Pomoc.Odpowiedz<FmSzablonyTrasIDostaw>(d =>
            {
                okno = d;
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Stolica rano";
                Pomoc.Pole<ComboBox>(d, "cbTrasa").SelectedValue = 1L;
                Pomoc.Pole<ComboBox>(d, "cbDostawa").SelectedValue = 1L;
                Pomoc.Pole<CheckBox>(d, "cbPoniedzialek").Checked = true;
                Pomoc.Pole<CheckBox>(d, "cbPiatek").Checked = true;
                Pomoc.Kliknij(d, "btDodaj");
                ContainerListViewItem szablon = Wiersz(d, "clvSzablony", "Stolica rano");
                // Columns 1 to 3 show the route symbol, the delivery name and the chosen days
                // written out.
                Assert.Equal(new[] { "WAW", "Poranna", "poniedziałek, piątek" }, Enumerable.Range(1, 3).Select(k => szablon.SubItems[k].Text));

                szablon.Selected = true;
                // With the row selected, Edytuj saves the changed delivery onto it, which is
                // checked directly in the table.
                Pomoc.Pole<ComboBox>(d, "cbDostawa").SelectedValue = 2L;
                Pomoc.Kliknij(d, "btEdytuj");
                Assert.Equal(2L, Wartosc("SELECT dost_id FROM szablony_tras_dostaw WHERE nazwa = 'Stolica rano'"));

                // An empty name makes the add fail with a message, answered by the queued OK.
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "";
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btDodaj");

                Wiersz(d, "clvSzablony", "Stolica rano").Selected = true;
                Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
                // After Yes the only template is deleted and the list is empty.
                Pomoc.Kliknij(d, "btUsun");
                Assert.Empty(Lista(d, "clvSzablony").Items);
                Pomoc.Kliknij(d, "btZamknij");
            });
            Pomoc.Kliknij(fm, "routeAndDeliveryTemplates");
            // FmTrasy leaves the closed dialog undisposed; the message boxes it owns go with it.
            okno.Dispose();

            // Exactly two messages appear, the failed add and the delete confirmation; the first
            // add and the edit showed none.
            Assert.Equal(new[] { "Nie udało się zapisać szablonu. Podaj niepowtarzalną nazwę oraz wybierz trasę i dostawę.", "Czy usunąć zaznaczony szablon?" }, Pomoc.Komunikaty);
            Assert.Equal(0L, Wartosc("SELECT count(*) FROM szablony_tras_dostaw"));
        }
    }
}
