/*
 * Drives the attribute form FmAttributes, its name dialog FmAddAttribute and the category form
 * FrmAttributesAndCategories against a test database. Zainicjuj seeds attributes 1 Rozmiar and 2
 * Kolor. Wpisz queues an answer for the next name dialog, which adding, editing and renaming all
 * open. Assertions read both the lists on screen and the atrybuty, kategorie and
 * kategorie_atrybuty tables, and one test reads screen pixels to see which check boxes are drawn
 * ticked.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PBR.Articles.AttributesAndCategories.GUI.Forms;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class AtrybutyTesty : TestBazy
    {
        private static ListBox Lista(FmAttributes fm) => Pomoc.Pole<ListBox>(fm, "attributesListBox");

        /// <summary>
        /// Returns the item text as the list shows it, taken from ToString of each item.
        /// </summary>
        private static string[] Nazwy(ListBox lista) => lista.Items.Cast<object>().Select(o => o.ToString()).ToArray();

        private static string[] Zaznaczone(FrmAttributesAndCategories fm) => Pomoc.Pole<CheckedListBox>(fm, "clbAtrybuty").CheckedItems.Cast<object>().Select(o => o.ToString()).ToArray();

        private static object LiczbaPowiazan() => Baza.Wartosc("SELECT count(*) FROM kategorie_atrybuty");

        private static void Zainicjuj()
        {
            Baza.Wykonaj("INSERT INTO atrybuty (nr_atrybutu, nazwa) VALUES (1, 'Rozmiar'), (2, 'Kolor')");
        }

        /// <summary>The next name dialog gets the name and is saved.</summary>
        private static void Wpisz(string nazwa)
        {
            Pomoc.Odpowiedz<FmAddAttribute>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = nazwa;
                Pomoc.Kliknij(d, "btZapisz");
            });
        }

        [Fact]
        public void AtrybutyListaDodanieEdycjaUsuniecie()
        {
            Zainicjuj();
            FmAttributes fm = new FmAttributes();
            fm.Show();
            // Attributes are listed by name, so Kolor comes before Rozmiar, and editing stays
            // disabled until a row is selected.
            Assert.Equal(new[] { "Kolor", "Rozmiar" }, Nazwy(Lista(fm)));
            Assert.False(Pomoc.Pole<ToolStripButton>(fm, "btEdit").Enabled);

            Wpisz("Waga");
            Pomoc.Kliknij(fm, "btAdd");
            Assert.Equal(new[] { "Kolor", "Rozmiar", "Waga" }, Nazwy(Lista(fm)));

            // Index 0 is Kolor, attribute 2, which is why the rename is checked on nr_atrybutu 2.
            Lista(fm).SelectedIndex = 0;
            Pomoc.Odpowiedz<FmAddAttribute>(d =>
            {
                Assert.Equal("Kolor", Pomoc.Pole<TextBox>(d, "edNazwa").Text);
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Barwa";
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdit");
            Assert.Equal("Barwa", Baza.Wartosc("SELECT nazwa FROM atrybuty WHERE nr_atrybutu = 2"));

            // After the rename Barwa sorts first, so index 0 deletes it; with nothing selected
            // afterwards, delete is disabled.
            Lista(fm).SelectedIndex = 0;
            Pomoc.Kliknij(fm, "btDelete");
            Assert.Equal(new[] { "Rozmiar", "Waga" }, Nazwy(Lista(fm)));
            Assert.False(Pomoc.Pole<ToolStripButton>(fm, "btDelete").Enabled);
        }

        [Fact]
        public void DuplikatAtrybutuOdrzucony()
        {
            Zainicjuj();
            FmAttributes fm = new FmAttributes();
            fm.Show();

            Wpisz("Kolor");
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btAdd");
            Assert.Equal("Podany atrybut już istnieje!", Pomoc.Komunikaty.Single());
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM atrybuty"));
        }

        [Fact]
        public void KategoriaDodanieAtrybutyZmianaNazwyUsuniecie()
        {
            Zainicjuj();
            FrmAttributesAndCategories fm = new FrmAttributesAndCategories();
            fm.Show();
            // With no category yet, the attribute list starts disabled.
            Assert.False(Pomoc.Pole<CheckedListBox>(fm, "clbAtrybuty").Enabled);

            Wpisz("Odzież");
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal(new[] { "Odzież" }, Nazwy(Pomoc.Pole<ListBox>(fm, "lbKategorie")));
            CheckedListBox atrybuty = Pomoc.Pole<CheckedListBox>(fm, "clbAtrybuty");
            Assert.Equal(new[] { "Kolor", "Rozmiar" }, Nazwy(atrybuty));

            // Each check change writes kategorie_atrybuty at once. Ticking Kolor (2) and Rozmiar
            // (1), then unticking Rozmiar, leaves the single link to attribute 2.
            atrybuty.SetItemChecked(0, true);
            atrybuty.SetItemChecked(1, true);
            atrybuty.SetItemChecked(1, false);
            Assert.Equal(2L, Baza.Wartosc("SELECT nr_atrybutu FROM kategorie_atrybuty"));
            Assert.Equal(1L, LiczbaPowiazan());

            // Renaming the category opens the same name dialog, and its ticked attributes survive
            // the rename.
            Wpisz("Ubrania");
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal(new[] { "Ubrania" }, Nazwy(Pomoc.Pole<ListBox>(fm, "lbKategorie")));
            Assert.Equal(new[] { "Kolor" }, Zaznaczone(fm));

            // The confirmation is answered Yes in advance; deleting the category also removes its
            // links.
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal("Czy usunąć kategorię Ubrania?", Pomoc.Komunikaty.Single());
            Assert.Empty(Pomoc.Pole<ListBox>(fm, "lbKategorie").Items);
            Assert.Equal(0L, LiczbaPowiazan());
        }

        [Fact]
        public void KategorieMajaWlasneAtrybutyINazwyBezPowtorzen()
        {
            Zainicjuj();
            // Buty is linked to Rozmiar and Odzież to Kolor, and the first category starts
            // selected, so changing the selection has to reload the ticks.
            Baza.Wykonaj("INSERT INTO kategorie (nr_kategorii, nazwa) VALUES (1, 'Buty'), (2, 'Odzież')");
            Baza.Wykonaj("INSERT INTO kategorie_atrybuty (nr_kategorii, nr_atrybutu) VALUES (1, 1), (2, 2)");
            FrmAttributesAndCategories fm = new FrmAttributesAndCategories();
            fm.Show();
            ListBox kategorie = Pomoc.Pole<ListBox>(fm, "lbKategorie");

            Assert.Equal(new[] { "Rozmiar" }, Zaznaczone(fm));
            kategorie.SelectedIndex = 1;
            Assert.Equal(new[] { "Kolor" }, Zaznaczone(fm));

            // Renaming Odzież to the existing Buty is refused with a message, and the list and
            // selection stay as they were.
            Wpisz("Buty");
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btEdytuj");
            Assert.Equal("Podana kategoria już istnieje!", Pomoc.Komunikaty.Single());
            Assert.Equal(new[] { "Buty", "Odzież" }, Nazwy(kategorie));
            Assert.Equal("Odzież", kategorie.SelectedItem.ToString());
        }

        /// <summary>The rows whose check box shows a tick on the screen.</summary>
        private static string[] Widoczne(CheckedListBox lista)
        {
            // Pumps the message loop for half a second so the list has been painted before the
            // screen is copied.
            for (DateTime koniec = DateTime.Now.AddSeconds(0.5); DateTime.Now < koniec;)
                Application.DoEvents();
            return Enumerable.Range(0, lista.Items.Count).Where(i =>
            {
                // For each row, a square as high as the row is copied from its left edge, where
                // the check box is drawn. For example, a 16-pixel row gives a 16×16 image whose
                // pixels 4 to 11 are searched in both directions.
                Rectangle wiersz = lista.RectangleToScreen(lista.GetItemRectangle(i));
                using (Bitmap obraz = new Bitmap(wiersz.Height, wiersz.Height))
                {
                    using (Graphics g = Graphics.FromImage(obraz))
                        g.CopyFromScreen(wiersz.Location, Point.Empty, obraz.Size);
                    // The tick is the dark mark inside the box's border.
                    return Enumerable.Range(4, obraz.Width - 8).Any(x => Enumerable.Range(4, obraz.Height - 8).Any(y => obraz.GetPixel(x, y).GetBrightness() < 0.3f));
                }
            }).Select(i => lista.Items[i].ToString()).ToArray();
        }

        [Fact]
        public void PoZmianieKategoriiWidacJejZapisaneAtrybuty()
        {
            Zainicjuj();
            // Runs two statements in one call. Here Buty gets Kolor (2) and Odzież gets Rozmiar
            // (1), the reverse of the previous test.
            Baza.Wykonaj("INSERT INTO kategorie (nr_kategorii, nazwa) VALUES (1, 'Buty'), (2, 'Odzież');"
                + " INSERT INTO kategorie_atrybuty (nr_kategorii, nr_atrybutu) VALUES (1, 2), (2, 1)");
            FrmAttributesAndCategories fm = Pomoc.Otworz<FrmAttributesAndCategories>("Atrybuty i Kategorie");
            CheckedListBox atrybuty = Pomoc.Pole<CheckedListBox>(fm, "clbAtrybuty");
            // The check goes through screen pixels, so it fails if the links are stored but the
            // ticks are not redrawn after a category change.
            Assert.Equal(new[] { "Kolor" }, Widoczne(atrybuty));

            Pomoc.Pole<ListBox>(fm, "lbKategorie").SelectedIndex = 1;
            Assert.Equal(new[] { "Rozmiar" }, Widoczne(atrybuty));
        }

        [Fact]
        public void UsuniecieAtrybutuUsuwaGoZKategorii()
        {
            Zainicjuj();
            Baza.Wykonaj("INSERT INTO kategorie (nr_kategorii, nazwa) VALUES (1, 'Buty')");
            Baza.Wykonaj("INSERT INTO kategorie_atrybuty (nr_kategorii, nr_atrybutu) VALUES (1, 1), (1, 2)");
            FmAttributes fm = new FmAttributes();
            fm.Show();

            // Index 1 is Rozmiar (1). Deleting it must also drop its link, leaving only attribute
            // 2 in kategorie_atrybuty.
            Lista(fm).SelectedIndex = 1;
            Pomoc.Kliknij(fm, "btDelete");
            Assert.Equal(2L, Baza.Wartosc("SELECT nr_atrybutu FROM kategorie_atrybuty"));
        }
    }
}
