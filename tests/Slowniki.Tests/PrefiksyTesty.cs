/*
 * Exercises the prefix dictionary window through its list and its edit dialog, against a seeded
 * database. Otworz inserts one active prefix, ABC, and one inactive prefix, XYZ, before the form
 * is created, so the list loads both. Each test then drives buttons or handlers by name through
 * Pomoc and checks the list rows and the prefiksy table together. Dialog handlers are queued
 * before the click that opens the dialog.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class PrefiksyTesty : TestBazy
    {
        private static ContainerListView Lista(FmPrefiksy fm) => Pomoc.Pole<ContainerListView>(fm, "clvPrefiksy");

        /// <summary>
        /// Returns the first row whose text equals the prefix; First throws when there is none, so
        /// a missing row fails the test.
        /// </summary>
        private static ContainerListViewItem Wiersz(FmPrefiksy fm, string prefiks) => Lista(fm).Items.First(i => i.Text == prefiks);

        private FmPrefiksy Otworz()
        {
            // The rows exist before the form is constructed, so the form's first load must already
            // show them.
            Baza.Wykonaj("INSERT INTO prefiksy (prefiks, aktywny, oferowany, przelicznik, marza, czas_dostawy, liczba_dni_zapasu, kurier, kontrola_ceny, opis) VALUES " +
                "('ABC', 'T', 'N', 1.25, 12.5, 3, 7, 'T', 'N', 'Hurtownia A'), ('XYZ', 'N', 'T', 1, 0, 0, 0, 'N', 'T', 'Stary dostawca')");
            FmPrefiksy fm = new FmPrefiksy();
            fm.Show();
            return fm;
        }

        [Fact]
        public void ListaPokazujePrefiksyANieaktywneNaSzaro()
        {
            FmPrefiksy fm = Otworz();

            Assert.Equal("Prefiksy", fm.Text);
            // The ten columns follow the insert's column order. Commas become dots and padding is
            // trimmed so the check does not depend on the decimal separator: 1.25 shows with four
            // places as 1.2500, and 12.5 with two places as 12.50.
            Assert.Equal(new[] { "ABC", "T", "N", "1.2500", "12.50", "3", "7", "T", "N", "Hurtownia A" },
                Enumerable.Range(0, 10).Select(k => Wiersz(fm, "ABC").SubItems[k].Text.Replace(',', '.').Trim()));
            // Inactive XYZ ('N') is greyed out while active ABC is not.
            Assert.Equal(Color.LightGray, Wiersz(fm, "XYZ").ForeColor);
            Assert.NotEqual(Color.LightGray, Wiersz(fm, "ABC").ForeColor);
        }

        [Fact]
        public void DodanieIEdycjaZapisujaPrefiks()
        {
            FmPrefiksy fm = Otworz();

            // The handler runs when the add dialog opens, so it has to be queued before btDodaj is
            // clicked.
            Pomoc.Odpowiedz<FmEdycjaPrefiksy>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edPrefiks").Text = "NEW";
                Pomoc.Wpisz(d, "edMarza", 20.5m);
                Pomoc.Wpisz(d, "edCzasDostawy", 2);
                Pomoc.Pole<CheckBox>(d, "chbKurier").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            // aktywny is never set in the dialog yet comes back 'T', so a new prefix starts
            // active. Values compare as the database returns them: decimal for marza and long for
            // czas_dostawy.
            Assert.Equal(new object[] { "T", 20.5m, 2L, "T" }, Baza.Tabela("SELECT aktywny, marza, czas_dostawy, kurier FROM prefiksy WHERE prefiks = 'NEW'").Rows[0].ItemArray);
            // The reloaded list is alphabetical, with the new prefix between the seeded ones.
            Assert.Equal(new[] { "ABC", "NEW", "XYZ" }, Lista(fm).Items.Select(i => i.Text));

            Wiersz(fm, "NEW").Selected = true;
            Pomoc.Odpowiedz<FmEdycjaPrefiksy>(d =>
            {
                Assert.Equal(20.5m, Pomoc.Pole<NumericUpDown>(d, "edMarza").Value);
                Pomoc.Pole<CheckBox>(d, "chbAktywny").Checked = false;
                Pomoc.Pole<TextBox>(d, "edOpis").Text = "Nowy dostawca";
                Pomoc.Kliknij(d, "btZapisz");
            });
            // Enter in the list's key handler opens the edit dialog for the selected row.
            Pomoc.Wywolaj(fm, "clvPrefiksy_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("N", Baza.Wartosc("SELECT aktywny FROM prefiksy WHERE prefiks = 'NEW'"));
            Assert.Equal("Nowy dostawca", Wiersz(fm, "NEW").SubItems[9].Text);
            // Clearing chbAktywny greys out the edited row as well.
            Assert.Equal(Color.LightGray, Wiersz(fm, "NEW").ForeColor);
        }

        [Fact]
        public void NiePozwalaZapisacPustegoAniPowtorzonegoPrefiksu()
        {
            FmPrefiksy fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaPrefiksy>(d =>
            {
                // Two OK answers are queued, one for each failed save that follows.
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK, DialogResult.OK);
                // The first save has an empty prefix and the second uses XYZ, which already
                // exists; both must fail and leave the dialog open.
                Pomoc.Kliknij(d, "btZapisz");
                Pomoc.Pole<TextBox>(d, "edPrefiks").Text = "XYZ";
                Pomoc.Kliknij(d, "btZapisz");
                Assert.True(d.Visible);
                Pomoc.Kliknij(d, "btAnuluj");
            });
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.Equal(2, Pomoc.Komunikaty.Count(k => k.StartsWith("Nie udało się zapisać prefiksu.")));
            // Only the two seeded rows remain.
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM prefiksy"));
        }

        [Fact]
        public void UsuwaPoPytaniuZNazwaPrefiksu()
        {
            FmPrefiksy fm = Otworz();
            Wiersz(fm, "XYZ").Selected = true;

            // Answering No to the delete question keeps both rows.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(2, Lista(fm).Items.Count);

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");

            // The question names the selected prefix.
            Assert.Equal("Czy usunąć prefiks XYZ?", Pomoc.Komunikaty.Last());
            Assert.Equal(new[] { "ABC" }, Lista(fm).Items.Select(i => i.Text));
            Assert.Equal(1L, Baza.Wartosc("SELECT count(*) FROM prefiksy"));
        }
    }
}
