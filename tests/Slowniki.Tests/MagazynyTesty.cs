/*
 * Tests four simple dictionary forms (warehouses, rotations, cash desks and GTU codes) that share
 * the FmEdycjaPozycjiSlownika dialog with up to two text fields. Each test opens a form and queues
 * the dialog's expected start values and new values through Edycja before clicking the button that
 * opens it. It then compares the list rows, joined cell by cell, and the database. Message-box
 * replies are queued the same way, and the messages shown are read from Pomoc.Komunikaty.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class MagazynyTesty : TestBazy
    {
        private static ContainerListView Lista(Form fm, string lista) => Pomoc.Pole<ContainerListView>(fm, lista);

        /// <summary>The rows of the list, each as its cells joined with "|".</summary>
        private static string[] Wiersze(Form fm, string lista) =>
            Lista(fm, lista).Items.Select(i => string.Join("|", Enumerable.Range(0, i.SubItems.Count).Select(k => i.SubItems[k].Text))).ToArray();

        /// <summary>The next edit dialog checks its fields, gets the new values and is saved.</summary>
        private static void Edycja(string[] byly, params string[] wartosci)
        {
            // byly gives the expected start values of the first fields, edPole1 then edPole2.
            // wartosci are written into the same fields in order, and any field beyond them keeps
            // its start value.
            Pomoc.Odpowiedz<FmEdycjaPozycjiSlownika>(d =>
            {
                string[] pola = { "edPole1", "edPole2" };
                // Only as many fields are checked as byly holds, so new[] { "" } checks just
                // edPole1.
                Assert.Equal(byly, pola.Take(byly.Length).Select(p => Pomoc.Pole<TextBox>(d, p).Text));
                for (int k = 0; k < wartosci.Length; k++)
                    Pomoc.Pole<TextBox>(d, pola[k]).Text = wartosci[k];
                Pomoc.Kliknij(d, "btZapisz");
            });
        }

        /// <summary>
        /// The new() constraint lets one helper open any of the dictionary forms.
        /// </summary>
        private static T Otworz<T>() where T : Form, new()
        {
            T fm = new T();
            fm.Show();
            return fm;
        }

        [Fact]
        public void MagazynyDodanieEdycjaUsuniecie()
        {
            FmMagazyny fm = Otworz<FmMagazyny>();

            Edycja(new[] { "" }, "Główny");
            Pomoc.Kliknij(fm, "btDodaj");
            Edycja(new[] { "" }, "Zapasowy");
            Pomoc.Kliknij(fm, "btDodaj");
            // Warehouses are numbered in the order they are added, starting at 1 on an empty
            // table.
            Assert.Equal(new[] { "1|Główny", "2|Zapasowy" }, Wiersze(fm, "clvMagazyny"));

            // Items[1] is Zapasowy; both the edit and the later delete act on the selected row.
            Lista(fm, "clvMagazyny").Items[1].Selected = true;
            Edycja(new[] { "Zapasowy" }, "Hurtownia");
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Hurtownia", Baza.Wartosc("SELECT nazwa FROM magazyny WHERE nr_magazynu = 2"));
            // The row stays selected after the edit and shows the new name.
            Assert.Equal("Hurtownia", Lista(fm, "clvMagazyny").SelectedItems[0].SubItems[1].Text);

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal("Czy usunąć magazyn Hurtownia?", Pomoc.Komunikaty.Single());
            Assert.Equal(new[] { "1|Główny" }, Wiersze(fm, "clvMagazyny"));
        }

        [Fact]
        public void RotacjeDodanieEdycjaUsuniecie()
        {
            Baza.Wykonaj("INSERT INTO rotacje (nr_rotacji, nazwa) VALUES (1, 'Szybka'), (2, 'Wolna')");
            FmRotacje fm = Otworz<FmRotacje>();

            Edycja(new[] { "" }, "Średnia");
            Pomoc.Kliknij(fm, "btDodaj");
            // A new rotation takes the next number after the seeded 1 and 2.
            Assert.Equal(new[] { "1|Szybka", "2|Wolna", "3|Średnia" }, Wiersze(fm, "clvRotacje"));

            Edycja(new[] { "Szybka" }, "Bardzo szybka");
            // Enter on the list edits a row. With none selected by the test, the first row Szybka
            // is edited, and the delete below likewise removes rotation 1.
            Pomoc.Wywolaj(fm, "clvRotacje_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.Equal("Bardzo szybka", Baza.Wartosc("SELECT nazwa FROM rotacje WHERE nr_rotacji = 1"));

            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(3L, Baza.Wartosc("SELECT count(*) FROM rotacje"));
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(new[] { "2|Wolna", "3|Średnia" }, Wiersze(fm, "clvRotacje"));

            // Escape closes the form, which disposes it.
            Pomoc.Wywolaj(fm, "clvRotacje_KeyDown", null, new KeyEventArgs(Keys.Escape));
            Assert.True(fm.IsDisposed);
        }

        [Fact]
        public void KasyZapamietujaFilie()
        {
            // INSERT OR REPLACE sets the branch key to 3 whether or not a row for it already
            // exists.
            Baza.Wykonaj("INSERT OR REPLACE INTO konfiguracja (klucz, wartosc) VALUES ('AktualnieWybranaFilia', '3')");
            FmKasaWewnetrzna fm = Otworz<FmKasaWewnetrzna>();

            // A new cash desk starts with an empty name and the current branch 3.
            Edycja(new[] { "", "3" }, "Kasa 1");
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal(new[] { "1|Kasa 1|3" }, Wiersze(fm, "clvKasy"));

            Edycja(new[] { "Kasa 1", "3" }, "Kasa główna", "5");
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal(new[] { "1|Kasa główna|5" }, Wiersze(fm, "clvKasy"));
            // The branch is stored as a number.
            Assert.Equal(5L, Baza.Wartosc("SELECT nr_filii FROM kasy WHERE nr_kasy = 1"));

            // A branch that is not a branch number is refused.
            Edycja(new[] { "Kasa główna", "5" }, "Kasa główna", "piąta");
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Wystąpił błąd podczas edycji kasy. Filia musi być numerem filii.", Pomoc.Komunikaty.Single());
            // The refused edit leaves the stored branch at 5.
            Assert.Equal(5L, Baza.Wartosc("SELECT nr_filii FROM kasy WHERE nr_kasy = 1"));

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Empty(Wiersze(fm, "clvKasy"));
        }

        [Fact]
        public void KodyGTUBezPowtorzen()
        {
            FmKodyGTU fm = Otworz<FmKodyGTU>();

            // Codes are added out of order, and the list shows them sorted by code.
            Edycja(new[] { "", "" }, "GTU_02", "Paliwa");
            Pomoc.Kliknij(fm, "btDodaj");
            Edycja(new[] { "", "" }, "GTU_01", "Napoje alkoholowe");
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal(new[] { "GTU_01|Napoje alkoholowe", "GTU_02|Paliwa" }, Wiersze(fm, "clvKodyGTU"));

            Lista(fm, "clvKodyGTU").Items[0].Selected = true;
            // Only the code field is changed, to the code already used by Paliwa.
            Edycja(new[] { "GTU_01", "Napoje alkoholowe" }, "GTU_02");
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Wystąpił błąd podczas edycji kodu GTU. Kod nie może się powtarzać.", Pomoc.Komunikaty.Single());

            Edycja(new[] { "GTU_01", "Napoje alkoholowe" }, "GTU_01", "Alkohol");
            // The double-click handler is called with a null sender and null arguments, so it must
            // not rely on either.
            Pomoc.Wywolaj(fm, "clvKodyGTU_DoubleClick", null, null);
            Assert.Equal(new[] { "GTU_01|Alkohol", "GTU_02|Paliwa" }, Wiersze(fm, "clvKodyGTU"));

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");
            // Last is used rather than Single because the earlier refusal is still among the
            // recorded messages.
            Assert.Equal("Czy usunąć kod GTU_01?", Pomoc.Komunikaty.Last());
            Assert.Equal(new[] { "GTU_02|Paliwa" }, Wiersze(fm, "clvKodyGTU"));
        }

        [Fact]
        public void PustaNazwaNieJestZapisywana()
        {
            FmMagazyny fm = Otworz<FmMagazyny>();

            Pomoc.Odpowiedz<FmEdycjaPozycjiSlownika>(d =>
            {
                // A name made only of spaces counts as empty.
                Pomoc.Pole<TextBox>(d, "edPole1").Text = "  ";
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZapisz");
                // After the refusal the dialog stays open, so it is cancelled to close it.
                Assert.True(d.Visible);
                Pomoc.Kliknij(d, "btAnuluj");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal("Pole \"Nazwa\" musi być wypełnione.", Pomoc.Komunikaty.Single());
            Assert.Equal(0L, Baza.Wartosc("SELECT count(*) FROM magazyny"));
        }
    }
}
