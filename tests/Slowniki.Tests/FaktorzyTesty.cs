/*
 * Drives the factor list FmFaktorzy and its edit dialog FmEdycjaFaktorzy against a test database.
 * Otworz seeds an active Marża with a two-line remark and an inactive, external Rabat, then opens
 * the form either directly or through Pomoc.Otworz. Dialogs are answered through Pomoc handlers
 * queued before the click or key that opens them. Tests cover display, adding and editing,
 * duplicate names, deleting, a save the database refuses, and the filter with Escape.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class FaktorzyTesty : TestBazy
    {
        private static ContainerListView Lista(FmFaktorzy fm) => Pomoc.Pole<ContainerListView>(fm, "tvFaktor");

        /// <summary>The rows the list shows.</summary>
        private static string[] Widoczne(FmFaktorzy fm) => Pomoc.Widoczne(Lista(fm));

        private static ContainerListViewItem Wiersz(FmFaktorzy fm, string nazwa) => Lista(fm).Items.First(i => i.Text == nazwa);

        /// <summary>
        /// Returns null when no factor has that number, which the delete test relies on.
        /// </summary>
        private static object Nazwa(int nr) => Baza.Wartosc("SELECT nazwa FROM faktorzy WHERE nr_faktora = @p0", nr);

        private FmFaktorzy Otworz(bool wOknie = false)
        {
            // The remark is joined with char(10), so it is stored with a bare line feed.
            Baza.Wykonaj("INSERT INTO faktorzy (nr_faktora, nazwa, uwagi, aktywny, zewnetrzny) VALUES (1, 'Marża', 'pierwsza|linia' || char(10) || 'druga', 'T', 'N'), (2, 'Rabat', '', 'N', 'T')");
            if (wOknie)
                return Pomoc.Otworz<FmFaktorzy>("Faktorzy");
            FmFaktorzy fm = new FmFaktorzy();
            fm.Show();
            return fm;
        }

        /// <summary>The next factor dialog gets the name and is saved.</summary>
        private static void Wpisz(string nazwa)
        {
            Pomoc.Odpowiedz<FmEdycjaFaktorzy>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = nazwa;
                Pomoc.Kliknij(d, "btZapisz");
            });
        }

        [Fact]
        public void ListaPokazujeFaktoryNieaktywneSzaroIUwagiWybranego()
        {
            FmFaktorzy fm = Otworz();

            Assert.Equal(new[] { "Marża", "Rabat" }, Widoczne(fm));
            ContainerListViewItem rabat = Wiersz(fm, "Rabat");
            // Columns are name, active and external, and an inactive factor is drawn gray.
            Assert.Equal(new[] { "Rabat", "N", "T" }, Enumerable.Range(0, 3).Select(k => rabat.SubItems[k].Text));
            Assert.Equal(Color.Gray, rabat.ForeColor);
            Assert.NotEqual(Color.Gray, Wiersz(fm, "Marża").ForeColor);
            // The stored LF is shown as CRLF in the remark box, and the '|' stays as plain text;
            // selecting Rabat, whose remark is empty, clears the box.
            Assert.Equal("pierwsza|linia\r\ndruga", Pomoc.Pole<TextBox>(fm, "edUwagi").Text);

            rabat.Selected = true;
            Assert.Equal("", Pomoc.Pole<TextBox>(fm, "edUwagi").Text);
        }

        [Fact]
        public void DodanieIEdycjaZapisujaFaktora()
        {
            FmFaktorzy fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaFaktorzy>(d =>
            {
                Assert.Equal("", Pomoc.Pole<TextBox>(d, "edNazwa").Text);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Narzut";
                Pomoc.Pole<TextBox>(d, "edUwagi").Text = "a\r\nb";
                Pomoc.Pole<CheckBox>(d, "chbZewnetrzny").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            // The CRLF typed in the dialog is stored as LF, and a new factor is saved active even
            // though only external was ticked.
            Assert.Equal(new object[] { "a\nb", "T", "T" }, Baza.Tabela("SELECT uwagi, aktywny, zewnetrzny FROM faktorzy WHERE nazwa = 'Narzut'").Rows[0].ItemArray);
            Assert.Equal(new[] { "Marża", "Narzut", "Rabat" }, Widoczne(fm));

            Wiersz(fm, "Rabat").Selected = true;
            Pomoc.Odpowiedz<FmEdycjaFaktorzy>(d =>
            {
                Assert.Equal("Rabat", Pomoc.Pole<TextBox>(d, "edNazwa").Text);
                Assert.False(Pomoc.Pole<CheckBox>(d, "chbAktywny").Checked);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Upust";
                Pomoc.Pole<CheckBox>(d, "chbAktywny").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Upust", Nazwa(2));
            Assert.NotEqual(Color.Gray, Wiersz(fm, "Upust").ForeColor);
        }

        [Fact]
        public void DuplikatPytaIOtwieraDialogZWpisem()
        {
            FmFaktorzy fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaFaktorzy>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Marża";
                Pomoc.Pole<TextBox>(d, "edUwagi").Text = "uwaga";
                Pomoc.Kliknij(d, "btZapisz");
                // The second handler is queued inside the first because answering Yes to the
                // duplicate question reopens the dialog with the entered name and remark. The
                // second save under Narzut leaves three factors.
                Pomoc.Odpowiedz<FmEdycjaFaktorzy>(d2 =>
                {
                    Assert.Equal("Marża", Pomoc.Pole<TextBox>(d2, "edNazwa").Text);
                    Assert.Equal("uwaga", Pomoc.Pole<TextBox>(d2, "edUwagi").Text);
                    Pomoc.Pole<TextBox>(d2, "edNazwa").Text = "Narzut";
                    Pomoc.Kliknij(d2, "btZapisz");
                });
            });
            // The duplicate question is answered Yes in advance, before btDodaj starts the whole
            // chain.
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.Equal("Faktor o nazwie Marża już istnieje. Czy poprawić wprowadzone dane?", Pomoc.Komunikaty.Single());
            Assert.Equal("uwaga", Baza.Wartosc("SELECT uwagi FROM faktorzy WHERE nazwa = 'Narzut'"));
            Assert.Equal(3L, Baza.Wartosc("SELECT count(*) FROM faktorzy"));
        }

        [Fact]
        public void NazwaSprzedZmianyNieJestJuzDuplikatem()
        {
            FmFaktorzy fm = Otworz();

            // Renaming Marża frees its name, so adding a new Marża afterwards raises no duplicate
            // message.
            Wiersz(fm, "Marża").Selected = true;
            Wpisz("Narzut");
            Pomoc.Kliknij(fm, "btEdytuj");
            Wpisz("Marża");
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.Empty(Pomoc.Komunikaty);
            Assert.Equal(new[] { "Marża", "Narzut", "Rabat" }, Widoczne(fm));
            // The form's listaFaktor also ends up with one entry per factor.
            Assert.Equal(3, Pomoc.Pole<System.Collections.Generic.List<string>>(fm, "listaFaktor").Count);
        }

        [Fact]
        public void UsuwaPoPotwierdzeniu()
        {
            FmFaktorzy fm = Otworz();

            Wiersz(fm, "Rabat").Selected = true;
            // No keeps the row. The second attempt goes through the KeyDown handler with Delete,
            // is answered Yes, and removes factor 2.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal("Czy usunąć faktora Rabat?", Pomoc.Komunikaty.Single());
            Assert.Equal(2, Lista(fm).Items.Count);

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Wywolaj(fm, "FmFaktorzy_KeyDown", null, new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { "Marża" }, Widoczne(fm));
            Assert.Null(Nazwa(2));
        }

        [Fact]
        public void OdmowaBazyPokazujeBlad()
        {
            FmFaktorzy fm = Otworz();

            // Editing Rabat to the existing name Marża shows the save error and leaves factor 2
            // named Rabat.
            Wiersz(fm, "Rabat").Selected = true;
            Wpisz("Marża");
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Nie udało się zapisać zmian faktora", Pomoc.Komunikaty.Single());
            Assert.Equal("Rabat", Nazwa(2));
        }

        [Fact]
        public void FiltrZawezaListeAEscapeCzysciGoIZamyka()
        {
            FmFaktorzy fm = Otworz(true);
            FilterTextBox filtr = Pomoc.Pole<FilterTextBox>(fm, "filterTextBox1");

            // Typing "rab" keeps only Rabat, so the filter ignores letter case.
            filtr.Text = "rab";
            Assert.Equal(new[] { "Rabat" }, Widoczne(fm));

            // The first Escape in the list clears a non-empty filter and keeps the form open; the
            // second, with the filter empty, closes it.
            Pomoc.Nacisnij(Lista(fm), Keys.Escape);
            Assert.Equal("", filtr.Text);
            Assert.Equal(2, Widoczne(fm).Length);
            Assert.False(fm.IsDisposed);

            Pomoc.Nacisnij(Lista(fm), Keys.Escape);
            Assert.True(fm.IsDisposed);
        }
    }
}
