/*
 * Tests the exchange-rate table form: its NBP ('K') and export ('B') tabs, the rate list of the
 * selected table, fetching a table from a local NBP server, and the add, edit and delete dialogs.
 * Each test seeds currencies, three tables and their rates, then refreshes the Waluty cache so the
 * form sees the new currencies before it is shown. Fetch tests first start a Python script on a
 * free port and point CLKursy.AdresNBP at it. Dispose kills that process before the base class
 * cleans up. Rates shown in the lists are parsed back to decimals, so the checks do not depend on
 * the culture's decimal separator.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class TabelaKursowTesty : TestBazy
    {
        private Process nbp;

        public override void Dispose()
        {
            // Only fetch tests start the server; Kill followed by WaitForExit ensures the process
            // has ended and released its port before the base cleanup runs.
            if (nbp != null)
            {
                nbp.Kill();
                nbp.WaitForExit();
                nbp.Dispose();
            }
            base.Dispose();
        }

        /// <summary>Starts the NBP stand-in on a free port and points the program at it.</summary>
        private void UruchomNbp()
        {
            // Binding to port 0 lets the system pick a free port; the listener is stopped at once
            // so that the script can bind the same port.
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            int port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries' directory until it reaches one that contains a
            // stubs folder.
            while (!Directory.Exists(Path.Combine(katalog, "stubs")))
                katalog = Path.GetDirectoryName(katalog.TrimEnd(Path.DirectorySeparatorChar));
            // The script path is quoted so that spaces in the directory do not split the argument;
            // the port follows as the script's argument.
            nbp = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(katalog, "stubs", "nbp", "nbp.py") + "\" " + port) { UseShellExecute = false });
            CLKursy.AdresNBP = "http://127.0.0.1:" + port + "/";
            // Polls for a connection up to 100 times, 100 ms apart, which is about ten seconds;
            // the first successful connect returns, and after the last failure the method returns
            // anyway.
            for (int i = 0; i < 100; i++)
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
        }

        /// <summary>Currencies PLN, EUR (the default) and USD; two NBP tables and one export table.</summary>
        private FmTabelaKursow Otworz()
        {
            Baza.Wykonaj("INSERT INTO waluty (nr_waluty, symbol, panstwo) VALUES (2, 'EUR', 'Unia'), (3, 'USD', 'USA')");
            // Makes EUR the only default currency, which sets the rate column of the table list.
            Baza.Wykonaj("UPDATE waluty SET domyslna = CASE WHEN nr_waluty = 2 THEN 'T' ELSE 'N' END");
            Baza.Wykonaj("INSERT INTO tabele_kursow (id_tabeli, numer, rodzaj, data_obowiazywania, data_publikacji) VALUES "
                + "(1, '250/A/NBP/2023', 'K', '2023-12-28', '2023-12-28'), (2, '251/A/NBP/2023', 'K', '2023-12-29', '2023-12-29'), "
                + "(3, '5/B/2023', 'B', '2023-12-20', '2023-12-19')");
            // Table 1 has EUR and USD, table 2 only EUR and the export table only EUR, so the
            // lists also cover a currency that is missing from a table.
            Baza.Wykonaj("INSERT INTO kursy_walut (id_tabeli, nr_waluty, kurs) VALUES (1, 2, 4.3395), (1, 3, 3.9432), (2, 2, 4.348), (3, 2, 4.4)");
            // Refreshes the cached currencies after the inserts so that the form loads all three.
            Waluty.OdswiezWaluty();
            FmTabelaKursow fm = new FmTabelaKursow();
            fm.Show();
            return fm;
        }

        private static ContainerListView Tabele(FmTabelaKursow fm) => Pomoc.Pole<ContainerListView>(fm, "clvTabela");

        private static ContainerListView Kursy(FmTabelaKursow fm) => Pomoc.Pole<ContainerListView>(fm, "clvKursy");

        private static string[] Wiersze(ContainerListView clv, int kolumna) => clv.Items.Select(i => i.SubItems[kolumna].Text.Trim()).ToArray();

        /// <summary>A rate as the list shows it: in the culture's format, or "1.0000" for a table without the currency.</summary>
        private static decimal Liczba(string tekst) => decimal.Parse(tekst.Replace(',', '.'), CultureInfo.InvariantCulture);

        private static void Zaznacz(ContainerListView clv, string tekst) => clv.Items.First(i => i.Text == tekst).Selected = true;

        private static void Zakladka(FmTabelaKursow fm, string nazwa) => Pomoc.Pole<TabControl>(fm, "TcTabKursow").SelectedTab = Pomoc.Pole<TabPage>(fm, nazwa);

        private static object Kurs(string numer, int nrWaluty)
            => Baza.Wartosc("SELECT k.kurs FROM kursy_walut k JOIN tabele_kursow t ON t.id_tabeli = k.id_tabeli WHERE t.numer = @p0 AND k.nr_waluty = @p1", numer, nrWaluty);

        [Fact]
        public void ZakladkiListujaTabeleIchKursyIKursWalutyZCombo()
        {
            FmTabelaKursow fm = Otworz();

            // Tables are listed newest first, and the third column shows each table's rate for the
            // default currency, EUR.
            Assert.Equal(new[] { "251/A/NBP/2023", "250/A/NBP/2023" }, Wiersze(Tabele(fm), 0));
            Assert.Equal(new DateTime(2023, 12, 29).ToShortDateString(), Tabele(fm).Items[0].SubItems[1].Text);
            Assert.Equal(new[] { 4.348m, 4.3395m }, Wiersze(Tabele(fm), 2).Select(Liczba));
            Assert.Equal(new[] { "EUR", "PLN", "USD" }, Wiersze(Kursy(fm), 0));
            // With no table selected, the rate list follows the first table, 251; PLN and USD show
            // 1 because that table has no rows for them.
            Assert.Equal(new[] { 4.348m, 1m, 1m }, Wiersze(Kursy(fm), 1).Select(Liczba));

            Zaznacz(Tabele(fm), "250/A/NBP/2023");
            Assert.Equal(new[] { 4.3395m, 1m, 3.9432m }, Wiersze(Kursy(fm), 1).Select(Liczba));

            // Switching the combo to USD (nr_waluty 3) changes the rate column: 251 has no USD
            // rate and shows 1, while 250 shows 3.9432.
            Pomoc.Pole<ComboBox>(fm, "cBWalutaDomyslna").SelectedValue = 3;
            Assert.Equal(new[] { 1m, 3.9432m }, Wiersze(Tabele(fm), 2).Select(Liczba));

            // The export tab lists only tables of rodzaj 'B'; its rate column still uses USD,
            // which that table lacks, hence 1.
            Zakladka(fm, "pageExport");
            Assert.Equal(new[] { "5/B/2023" }, Wiersze(Tabele(fm), 0));
            Assert.Equal(new[] { 1m }, Wiersze(Tabele(fm), 2).Select(Liczba));
            Assert.Equal(new[] { 4.4m, 1m, 1m }, Wiersze(Kursy(fm), 1).Select(Liczba));

            // No seeded table has this tab's kind, so its list is empty.
            Zakladka(fm, "pageDetal");
            Assert.Empty(Tabele(fm).Items);
        }

        [Fact]
        public void PobieraTabeleNbpZDniaAlboMowiZeJejNieMa()
        {
            UruchomNbp();
            FmTabelaKursow fm = Otworz();
            DateTimePicker data = Pomoc.Pole<DateTimePicker>(fm, "edData");

            // The fetched table lands at the top of the list, and the count shows exactly two
            // rates were stored for it.
            data.Value = new DateTime(2024, 1, 2);
            Pomoc.Kliknij(fm, "btPobierz");
            Assert.Equal("001/A/NBP/2024", Tabele(fm).Items[0].Text);
            Assert.Equal(new[] { 4.3434m, 1m, 3.9432m }, Wiersze(Kursy(fm), 1).Select(Liczba));
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM kursy_walut k JOIN tabele_kursow t ON t.id_tabeli = k.id_tabeli WHERE t.numer = '001/A/NBP/2024'"));

            // For this day the server has no table, so the fetch reports it and the list keeps its
            // three rows.
            data.Value = new DateTime(2024, 1, 1);
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btPobierz");
            Assert.Equal("Brak tabeli kursów NBP z wybranego dnia", Pomoc.Komunikaty.Single());
            Assert.Equal(3, Tabele(fm).Items.Count);
        }

        [Fact]
        public void DzisiejszaTabelaNbpGdyJestAktualnaJestOdrzucana()
        {
            // A table dated today counts as the current table already fetched, which disables
            // manual adding and blocks a fetch for today.
            Baza.Wykonaj("INSERT INTO tabele_kursow (id_tabeli, numer, rodzaj, data_obowiazywania, data_publikacji) VALUES (4, '100/A/NBP/2026', 'K', @p0, @p0)", DateTime.Today);
            FmTabelaKursow fm = Otworz();
            Assert.False(Pomoc.Pole<Button>(fm, "btDodajTab").Enabled);

            Pomoc.Pole<DateTimePicker>(fm, "edData").Value = DateTime.Today;
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btPobierz");
            Assert.Equal("Aktualna tabela kursów NBP jest już pobrana. Nie można pobrać tabeli z dnia dzisiejszego", Pomoc.Komunikaty.Single());
            Assert.Equal(3, Tabele(fm).Items.Count);
        }

        [Fact]
        public void DodanieIEdycjaDatyTabeli()
        {
            FmTabelaKursow fm = Otworz();
            // The dialog is expected to propose the number after the highest seeded one, 251, with
            // the current year.
            string numer = "252/A/NBP/" + DateTime.Now.Year;

            Pomoc.Odpowiedz<FmEdycjaTabKursow>(d =>
            {
                Assert.Equal(numer, Pomoc.Pole<Label>(d, "edNumerTabeli").Text);
                Pomoc.Pole<DateTimePicker>(d, "edDataObowiazywania").Value = new DateTime(2024, 1, 10);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodajTab");
            // Its later date puts the new table at the top of the newest-first list.
            Assert.Equal(numer, Tabele(fm).Items[0].Text);
            Assert.Equal(new DateTime(2024, 1, 10).ToShortDateString(), Tabele(fm).Items[0].SubItems[1].Text);

            Zaznacz(Tabele(fm), numer);
            Pomoc.Odpowiedz<FmEdycjaTabKursow>(d =>
            {
                Pomoc.Pole<DateTimePicker>(d, "edDataObowiazywania").Value = new DateTime(2024, 1, 11);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytujTab");
            // date() drops any time part, so the stored value can be compared as text.
            Assert.Equal("2024-01-11", Baza.Wartosc("SELECT date(data_obowiazywania) FROM tabele_kursow WHERE numer = @p0", numer));
            Assert.Equal(new DateTime(2024, 1, 11).ToShortDateString(), Tabele(fm).Items[0].SubItems[1].Text);
        }

        [Fact]
        public void UsuniecieTabeliPoPytaniu()
        {
            FmTabelaKursow fm = Otworz();

            Zaznacz(Tabele(fm), "250/A/NBP/2023");
            // Answering No to the confirmation leaves both tables in place.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btUsunTab");
            Assert.Equal(2, Tabele(fm).Items.Count);

            Zaznacz(Tabele(fm), "250/A/NBP/2023");
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsunTab");
            Assert.Equal("Czy usunąć tabelę kursów 250/A/NBP/2023?", Pomoc.Komunikaty.Last());
            Assert.Equal(new[] { "251/A/NBP/2023" }, Wiersze(Tabele(fm), 0));
            // Deleting a table also removes its rates.
            Assert.Equal(0L, Baza.Wartosc("SELECT count(*) FROM kursy_walut WHERE id_tabeli = 1"));
        }

        [Fact]
        public void EdycjaKursuZapisujeGoTakzeGdyTabelaGoNieMiala()
        {
            FmTabelaKursow fm = Otworz();

            // USD has no rate in table 251, so the dialog opens at 1 and saving must insert a row
            // rather than update one.
            Zaznacz(Kursy(fm), "USD");
            Pomoc.Odpowiedz<FmEdycjaKursu>(d =>
            {
                Assert.Equal(1m, Pomoc.Pole<NumericUpDown>(d, "edKurs").Value);
                Pomoc.Wpisz(d, "edKurs", 3.95m);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytujKurs");
            Assert.Equal(3.95m, Kurs("251/A/NBP/2023", 3));
            Assert.Equal(new[] { 4.348m, 1m, 3.95m }, Wiersze(Kursy(fm), 1).Select(Liczba));

            Zaznacz(Kursy(fm), "EUR");
            Pomoc.Odpowiedz<FmEdycjaKursu>(d =>
            {
                // Cancel discards the typed 5, so the stored EUR rate is unchanged.
                Pomoc.Wpisz(d, "edKurs", 5m);
                Pomoc.Kliknij(d, "btAnuluj");
            });
            Pomoc.Kliknij(fm, "btEdytujKurs");
            Assert.Equal(4.348m, Kurs("251/A/NBP/2023", 2));
        }

        [Fact]
        public void BezPrawaSkeAkcjeSaUkryte()
        {
            // Removing every SKE right before the form opens hides all actions that change tables
            // or rates, while the rate list still loads.
            Baza.Wykonaj("DELETE FROM uzytkownicy_prawa WHERE kod_prawa = 'SKE'");
            FmTabelaKursow fm = Otworz();

            foreach (string przycisk in new[] { "btPobierz", "btDodajTab", "btEdytujTab", "btUsunTab", "btEdytujKurs" })
                Assert.False(Pomoc.Pole<Button>(fm, przycisk).Visible, przycisk);
            Assert.True(Pomoc.Pole<Button>(fm, "btZamknij").Visible);
            Assert.Equal(3, Kursy(fm).Items.Count);

            // A double-click on the empty list of the retail tab adds no table either.
            Zakladka(fm, "pageDetal");
            // This handler would save if a dialog opened; the zero count of 'P' tables afterwards
            // shows that none was added.
            Pomoc.Odpowiedz<FmEdycjaTabKursow>(d => Pomoc.Kliknij(d, "btZapisz"));
            // Calls the private double-click handler by name with a null sender, standing in for a
            // double-click on the list.
            Pomoc.Wywolaj(fm, "clvTabela_DoubleClick", null, EventArgs.Empty);
            Assert.Equal(0L, Baza.Wartosc("SELECT count(*) FROM tabele_kursow WHERE rodzaj = 'P'"));
        }
    }
}
