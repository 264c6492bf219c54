/*
 * Exercises the WZ priority window, where levels are listed in kolejnosc order and edited in place
 * on the same form, not in a dialog. Otworz seeds three levels with kolejnosc 0 to 2. Tests enter
 * new or edit mode with a button, type into the name and description boxes, save or move the
 * level, and then compare the list with the table. Moving a level changes the list at once but
 * changes the table only when btZapisz is clicked. A level used by a contractor cannot be deleted.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class PriorytetyWzTesty : TestBazy
    {
        private static ContainerListView Lista(FmPriorytetWzKontrahenta fm) => Pomoc.Pole<ContainerListView>(fm, "clvPriorytety");

        /// <summary>
        /// Row texts in display order.
        /// </summary>
        private static string[] Nazwy(FmPriorytetWzKontrahenta fm) => Lista(fm).Items.Select(i => i.Text).ToArray();

        private static void Zaznacz(FmPriorytetWzKontrahenta fm, string nazwa) => Lista(fm).Items.First(i => i.Text == nazwa).Selected = true;

        private static TextBox Nazwa(FmPriorytetWzKontrahenta fm) => Pomoc.Pole<TextBox>(fm, "edNazwaPriorytet");

        private static TextBox Opis(FmPriorytetWzKontrahenta fm) => Pomoc.Pole<TextBox>(fm, "edOpisPriorytety");

        /// <summary>
        /// Joins the names in stored kolejnosc order, for example "Pilny,Zwykły,Niski" for the
        /// seeded rows, so the list order can be compared with what was saved.
        /// </summary>
        private static string BazaKolejnosc() => string.Join(",", Baza.Tabela("SELECT nazwa FROM priorytety_wz ORDER BY kolejnosc").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));

        private static FmPriorytetWzKontrahenta Otworz()
        {
            // kolejnosc values 0, 1 and 2 fix the display order Pilny, Zwykły, Niski.
            Baza.Wykonaj("INSERT INTO priorytety_wz (priorytet_id, nazwa, opis, kolejnosc) VALUES (1, 'Pilny', 'Tego samego dnia', 0), "
                + "(2, 'Zwykły', 'Do dwóch dni', 1), (3, 'Niski', 'W tygodniu', 2)");
            FmPriorytetWzKontrahenta fm = new FmPriorytetWzKontrahenta();
            fm.Show();
            return fm;
        }

        [Fact]
        public void ListaINowyPoziomNaKoncu()
        {
            FmPriorytetWzKontrahenta fm = Otworz();
            Assert.Equal("Priorytety Wz dla kontrahentów", fm.Text);
            Assert.Equal(new[] { "Pilny", "Zwykły", "Niski" }, Nazwy(fm));

            Zaznacz(fm, "Zwykły");
            // Selecting a row fills the description box from that level.
            Assert.Equal("Do dwóch dni", Opis(fm).Text);

            Pomoc.Kliknij(fm, "btNowyPriorytet");
            Nazwa(fm).Text = "Odbiór osobisty";
            Opis(fm).Text = "Klient odbiera sam";
            Pomoc.Kliknij(fm, "btZapisz");
            Assert.Equal(new[] { "Pilny", "Zwykły", "Niski", "Odbiór osobisty" }, Nazwy(fm));
            // The new level gets kolejnosc 3, one past the last seeded value of 2, so it is placed
            // last.
            Assert.Equal(3L, Baza.Wartosc("SELECT kolejnosc FROM priorytety_wz WHERE nazwa = 'Odbiór osobisty'"));
            // After a save the name box is disabled again, which shows the form has left edit
            // mode.
            Assert.False(Nazwa(fm).Enabled);
        }

        [Fact]
        public void NazwaIOpisSaWymagane()
        {
            FmPriorytetWzKontrahenta fm = Otworz();

            Pomoc.Kliknij(fm, "btNowyPriorytet");
            Nazwa(fm).Text = "Bez opisu";
            // The description is left empty, so the save must be refused.
            Pomoc.Kliknij(fm, "btZapisz");
            ErrorProvider bledy = Pomoc.Pole<ErrorProvider>(fm, "_bledy");
            // The error is attached only to the empty description box; the filled name box has an
            // empty error text.
            Assert.Equal("Pole jest wymagane.", bledy.GetError(Opis(fm)));
            Assert.Equal("", bledy.GetError(Nazwa(fm)));
            Assert.Equal(3L, Baza.Wartosc("SELECT count(*) FROM priorytety_wz"));
            // The name box stays enabled because a refused save keeps the form in edit mode.
            Assert.True(Nazwa(fm).Enabled);
        }

        [Fact]
        public void EdycjaPoziomu()
        {
            FmPriorytetWzKontrahenta fm = Otworz();

            Zaznacz(fm, "Niski");
            Pomoc.Kliknij(fm, "btEdytujPriorytet");
            Opis(fm).Text = "Do pięciu dni";
            Pomoc.Kliknij(fm, "btZapisz");
            Assert.Equal("Do pięciu dni", Baza.Wartosc("SELECT opis FROM priorytety_wz WHERE priorytet_id = 3"));
            // Niski is the third row (index 2), and column 1 holds the description.
            Assert.Equal("Do pięciu dni", Lista(fm).Items[2].SubItems[1].Text);
        }

        [Fact]
        public void EdycjaZapisujeWpisanyTekstDoEdytowanegoPoziomu()
        {
            FmPriorytetWzKontrahenta fm = Otworz();

            Zaznacz(fm, "Niski");
            Pomoc.Kliknij(fm, "btEdytujPriorytet");
            // No other row can be clicked while a level is edited.
            Assert.False(Lista(fm).Enabled);
            Nazwa(fm).Text = "Bardzo niski";
            Opis(fm).Text = "Do pięciu dni";
            // Moving the level up must not reload the boxes from the stored row, or the typed text
            // would be lost before the save.
            Pomoc.Kliknij(fm, "btGora");
            Assert.Equal("Do pięciu dni", Opis(fm).Text);
            Pomoc.Kliknij(fm, "btZapisz");

            // The text is saved under the edited level's id, so Niski is renamed and now sits
            // second.
            Assert.Equal(new[] { "Pilny", "Bardzo niski", "Zwykły" }, Nazwy(fm));
            Assert.Equal("Pilny|Tego samego dnia,Bardzo niski|Do pięciu dni,Zwykły|Do dwóch dni",
                string.Join(",", Baza.Tabela("SELECT nazwa || '|' || opis FROM priorytety_wz ORDER BY kolejnosc").Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
        }

        [Fact]
        public void PrzesuniecieWGoreIWDolZapisujeKolejnosc()
        {
            FmPriorytetWzKontrahenta fm = Otworz();

            Zaznacz(fm, "Niski");
            Pomoc.Kliknij(fm, "btEdytujPriorytet");
            Pomoc.Kliknij(fm, "btGora");
            Pomoc.Kliknij(fm, "btGora");
            // Two moves up take Niski from third to first, and it stays selected.
            Assert.Equal(new[] { "Niski", "Pilny", "Zwykły" }, Nazwy(fm));
            Assert.Equal("Niski", Lista(fm).SelectedItems[0].Text);
            // The table still holds the old order because moves are stored only on save.
            Assert.Equal("Pilny,Zwykły,Niski", BazaKolejnosc());

            // One move down puts Niski second; the save then stores that order.
            Pomoc.Kliknij(fm, "btDol");
            Assert.Equal(new[] { "Pilny", "Niski", "Zwykły" }, Nazwy(fm));
            Pomoc.Kliknij(fm, "btZapisz");
            Assert.Equal("Pilny,Niski,Zwykły", BazaKolejnosc());
        }

        [Fact]
        public void UsuniecieTylkoNieuzywanegoPoPytaniu()
        {
            FmPriorytetWzKontrahenta fm = Otworz();
            // Contractor ALFA references level 1 (Pilny), so that level is in use.
            Baza.Wykonaj("INSERT INTO kontrahenci (kontr_id, skrot, priorytet_wz_id) VALUES (1, 'ALFA', 1)");

            Zaznacz(fm, "Pilny");
            // Yes confirms the deletion, then OK dismisses the refusal that follows.
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btUsunPriorytet");
            // The question comes before the usage check, so both messages appear in this order.
            Assert.Equal(new[] { "Czy na pewno usunąć wybrany priorytet?", "Wybrany priorytet jest używany, więc usunięcie nie jest możliwe." }, Pomoc.Komunikaty);
            Assert.Equal(3L, Baza.Wartosc("SELECT count(*) FROM priorytety_wz"));

            Zaznacz(fm, "Niski");
            // Answering No keeps Niski in the list.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btUsunPriorytet");
            Assert.Equal(3, Nazwy(fm).Length);

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsunPriorytet");
            Assert.Equal(new[] { "Pilny", "Zwykły" }, Nazwy(fm));
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM priorytety_wz"));
        }
    }
}
