/*
 * Exercises the payment-method window. Its 13-column list mirrors the sposoby_platnosci rows, with
 * flags shown as T or N and the settlement code shown as a label. Otworz seeds cash, card and
 * transfer methods. Tests add and edit methods through the edit dialog, and use toolbar buttons,
 * after a question, to set the single cash method and the single card method.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class SposobyPlatnosciTesty : TestBazy
    {
        private static ContainerListView Lista(FmSposobPlatnosci fm) => Pomoc.Pole<ContainerListView>(fm, "tvPlatnosc");

        private static ContainerListViewItem Wiersz(FmSposobPlatnosci fm, string nazwa) => Lista(fm).Items.First(i => i.Text == nazwa);

        /// <summary>
        /// The columns follow the insert's column order, from nazwa to natychmiastowy.
        /// </summary>
        private static string[] Kolumny(FmSposobPlatnosci fm, string nazwa) => Enumerable.Range(0, 13).Select(k => Wiersz(fm, nazwa).SubItems[k].Text).ToArray();

        /// <summary>
        /// Comma-joined names of the rows whose given flag is 'T'; when no row matches,
        /// group_concat yields NULL.
        /// </summary>
        private static object Oznaczona(string kolumna) => Baza.Wartosc("SELECT group_concat(nazwa) FROM sposoby_platnosci WHERE " + kolumna + " = 'T'");

        private FmSposobPlatnosci Otworz()
        {
            Baza.Wykonaj("INSERT INTO sposoby_platnosci (nr_sposobu_platnosci, nazwa, gotowka, karta_platnicza, aktualizacja_kasy, faktura, paragon, "
                + "korekta_fa, korekta_pg, odblokowany_gotowka, zadluzajacy, odroczenie, rozliczenia, natychmiastowy) VALUES "
                + "(1, 'Gotówka', 'T', 'N', 'T', 'T', 'T', 'T', 'T', 'N', 'N', 0, 'D', 'T'), "
                + "(2, 'Karta', 'N', 'T', 'N', 'T', 'T', 'N', 'N', 'N', 'N', 0, 'P', 'T'), "
                + "(3, 'Przelew', 'N', 'N', 'N', 'T', 'N', 'T', 'N', 'T', 'T', 14, 'F', 'N')");
            FmSposobPlatnosci fm = new FmSposobPlatnosci();
            fm.Show();
            return fm;
        }

        private static void Zaznacz(FmSposobPlatnosci fm, string nazwa) => Wiersz(fm, nazwa).Selected = true;

        [Fact]
        public void ListaPokazujeWszystkieKolumny()
        {
            FmSposobPlatnosci fm = Otworz();

            Assert.Equal(new[] { "Gotówka", "Karta", "Przelew" }, Lista(fm).Items.Select(i => i.Text));
            // The transfer's settlement code F is shown as Płatnik pośredni.
            Assert.Equal(new[] { "Przelew", "N", "N", "N", "T", "N", "T", "N", "T", "T", "14", "Płatnik pośredni", "N" }, Kolumny(fm, "Przelew"));
            // The card's code P is shown as Polcard.
            Assert.Equal("Polcard", Wiersz(fm, "Karta").SubItems[11].Text);
        }

        [Fact]
        public void DodanieZapisujeFlagiOdroczenieIRozliczenie()
        {
            FmSposobPlatnosci fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaSposobPlatnosci>(d =>
            {
                // A new method starts with settlement code D.
                Assert.Equal("D", Pomoc.Pole<ComboBox>(d, "cbRozliczenie").SelectedValue);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Kredyt kupiecki";
                foreach (string pole in new[] { "cbFaktura", "cbKorektaFA", "cbZadluzajacy", "cbNatychmiast" })
                    Pomoc.Pole<CheckBox>(d, pole).Checked = true;
                Pomoc.Wpisz(d, "edOdroczenie", 30);
                Pomoc.Pole<ComboBox>(d, "cbRozliczenie").SelectedValue = "F";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");

            // The four ticked boxes show as T in the faktura, korekta_fa, zadluzajacy and
            // natychmiastowy columns; the deferral of 30 and code F appear as entered.
            Assert.Equal(new[] { "Kredyt kupiecki", "N", "N", "N", "T", "N", "T", "N", "N", "T", "30", "Płatnik pośredni", "T" }, Kolumny(fm, "Kredyt kupiecki"));
        }

        [Fact]
        public void EdycjaZmieniaPolaIZachowujeNatychmiastowy()
        {
            FmSposobPlatnosci fm = Otworz();
            Zaznacz(fm, "Karta");

            Pomoc.Odpowiedz<FmEdycjaSposobPlatnosci>(d =>
            {
                // The dialog loads the stored flags and the settlement code of the selected
                // method.
                Assert.True(Pomoc.Pole<CheckBox>(d, "cbNatychmiast").Checked);
                Assert.Equal("P", Pomoc.Pole<ComboBox>(d, "cbRozliczenie").SelectedValue);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Karta płatnicza";
                Pomoc.Pole<CheckBox>(d, "cbParagon").Checked = false;
                Pomoc.Wpisz(d, "edOdroczenie", 2);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");

            // Only the changed fields differ: natychmiastowy stays T, and the row is still
            // selected after the reload.
            Assert.Equal(new[] { "Karta płatnicza", "N", "T", "N", "T", "N", "N", "N", "N", "N", "2", "Polcard", "T" }, Kolumny(fm, "Karta płatnicza"));
            Assert.True(Wiersz(fm, "Karta płatnicza").Selected);
        }

        [Fact]
        public void PlatnoscGotowkaPoPotwierdzeniuTylkoJedna()
        {
            FmSposobPlatnosci fm = Otworz();
            Zaznacz(fm, "Przelew");

            // Answering No leaves Gotówka as the cash method.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btGotowka");
            Assert.Equal("Czy ustawić sposób płatności Przelew jako płatność gotówką?", Pomoc.Komunikaty.Single());
            Assert.Equal("Gotówka", Oznaczona("gotowka"));

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btGotowka");
            // Answering Yes moves the flag, so only one method has gotowka set.
            Assert.Equal("Przelew", Oznaczona("gotowka"));
            Assert.Equal("T", Wiersz(fm, "Przelew").SubItems[1].Text);
            Assert.Equal("N", Wiersz(fm, "Gotówka").SubItems[1].Text);
        }

        [Fact]
        public void PlatnoscKartaPoPotwierdzeniuTylkoJednaIZapisJejNieZdejmuje()
        {
            FmSposobPlatnosci fm = Otworz();
            Zaznacz(fm, "Przelew");

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btPolcard");
            Assert.Equal("Czy ustawić sposób płatności Przelew jako płatność kartą (Polcard)?", Pomoc.Komunikaty.Single());
            Assert.Equal("Przelew", Oznaczona("karta_platnicza"));

            // Saving from the dialog without changes must keep the card flag that the button set.
            Pomoc.Odpowiedz<FmEdycjaSposobPlatnosci>(d => Pomoc.Kliknij(d, "btZapisz"));
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Przelew", Oznaczona("karta_platnicza"));
            Assert.Equal("T", Wiersz(fm, "Przelew").SubItems[2].Text);
        }
    }
}
