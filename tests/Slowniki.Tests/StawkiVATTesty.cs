/*
 * Drives the VAT rate dictionary form against a seeded database, reading its list through private
 * controls fetched by name. Edit dialogs are answered by a handler registered with Pomoc.Odpowiedz
 * before the toolbar click that opens them. Message boxes are answered by replies queued
 * beforehand, so the order of these calls matters in each test. Results are checked both in the
 * list columns and in the stawki_vat table.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class StawkiVATTesty : TestBazy
    {
        private static ContainerListView Lista(FmStawkiVAT fm) => Pomoc.Pole<ContainerListView>(fm, "tvStawki");

        /// <summary>
        /// First throws when no row has that text, so a missing row fails the test at the lookup
        /// rather than at an assertion.
        /// </summary>
        private static ContainerListViewItem Wiersz(FmStawkiVAT fm, string oznaczenie) => Lista(fm).Items.First(i => i.Text == oznaczenie);

        /// <summary>
        /// Reads the first six subitems of the row; for the seeded A row they carry oznaczenie,
        /// procent_vat, aktywna, domyslna, fisk_char and fisk_int, giving A, 23, T, T, A, 1.
        /// </summary>
        private static string[] Kolumny(FmStawkiVAT fm, string oznaczenie) => Enumerable.Range(0, 6).Select(k => Wiersz(fm, oznaczenie).SubItems[k].Text).ToArray();

        /// <summary>
        /// group_concat joins every default symbol with commas, so a result holding a single symbol
        /// such as C also proves that no other row kept the flag.
        /// </summary>
        private static object Domyslna() => Baza.Wartosc("SELECT group_concat(oznaczenie) FROM stawki_vat WHERE domyslna = 'T'");

        private FmStawkiVAT Otworz(bool zeStawkami = true)
        {
            // Seeds A as the only default, B as a second active rate and Z as inactive; passing
            // false leaves the table empty.
            if (zeStawkami)
                Baza.Wykonaj("INSERT INTO stawki_vat (nr_stawki_vat, oznaczenie, procent_vat, aktywna, domyslna, fisk_char, fisk_int) VALUES "
                    + "(1, 'A', 23, 'T', 'T', 'A', '1'), (2, 'B', 8, 'T', 'N', 'B', '2'), (3, 'Z', 0, 'N', 'N', 'G', '7')");
            FmStawkiVAT fm = new FmStawkiVAT();
            fm.Show();
            return fm;
        }

        /// <summary>
        /// Fills every field a new rate needs with 5 percent and fiscal codes C and 3, which the
        /// add test then expects in columns two, five and six.
        /// </summary>
        private static void Wypelnij(FmEdycjaStawkiVAT d, string oznaczenie, bool domyslna)
        {
            Pomoc.Pole<TextBox>(d, "edOznaczenie").Text = oznaczenie;
            Pomoc.Wpisz(d, "edProcent", 5);
            Pomoc.Pole<CheckBox>(d, "cbDomyslna").Checked = domyslna;
            Pomoc.Pole<TextBox>(d, "edFiskChar").Text = "C";
            Pomoc.Pole<TextBox>(d, "edFiskInt").Text = "3";
        }

        [Fact]
        public void ListaPokazujeStawki()
        {
            FmStawkiVAT fm = Otworz();

            Assert.Equal(new[] { "A", "B", "Z" }, Lista(fm).Items.Select(i => i.Text));
            Assert.Equal(new[] { "A", "23", "T", "T", "A", "1" }, Kolumny(fm, "A"));
            Assert.Equal(new[] { "Z", "0", "N", "N", "G", "7" }, Kolumny(fm, "Z"));
        }

        [Fact]
        public void DodanieDomyslnejZdejmujeDomyslnaZInnej()
        {
            FmStawkiVAT fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaStawkiVAT>(d =>
            {
                Assert.True(Pomoc.Pole<NumericUpDown>(d, "edProcent").Enabled);
                Wypelnij(d, "C", true);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.Equal(new[] { "C", "5", "T", "T", "C", "3" }, Kolumny(fm, "C"));
            Assert.Equal("N", Wiersz(fm, "A").SubItems[3].Text);
            Assert.Equal("C", Domyslna());
        }

        [Fact]
        public void EdycjaDomyslnejZachowujeJaIProcent()
        {
            FmStawkiVAT fm = Otworz();
            Wiersz(fm, "A").Selected = true;

            Pomoc.Odpowiedz<FmEdycjaStawkiVAT>(d =>
            {
                // For the current default the percentage and the default checkbox are locked, so
                // only the symbol and the active flag change, and the default flag follows the
                // renamed row to A23.
                Assert.False(Pomoc.Pole<NumericUpDown>(d, "edProcent").Enabled);
                Assert.False(Pomoc.Pole<CheckBox>(d, "cbDomyslna").Enabled);
                Pomoc.Pole<TextBox>(d, "edOznaczenie").Text = "A23";
                Pomoc.Pole<CheckBox>(d, "cbAktywna").Checked = false;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");

            Assert.Equal(new[] { "A23", "23", "N", "T", "A", "1" }, Kolumny(fm, "A23"));
            Assert.Equal("A23", Domyslna());
        }

        [Fact]
        public void EdycjaUstawiaNowaDomyslna()
        {
            FmStawkiVAT fm = Otworz();
            Wiersz(fm, "B").Selected = true;

            Pomoc.Odpowiedz<FmEdycjaStawkiVAT>(d =>
            {
                Pomoc.Pole<CheckBox>(d, "cbDomyslna").Checked = true;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btEdytuj");

            Assert.Equal("B", Domyslna());
        }

        [Fact]
        public void NieudanyZapisZostawiaOknoOtwarte()
        {
            FmStawkiVAT fm = Otworz();
            bool otwarte = false;

            Pomoc.Odpowiedz<FmEdycjaStawkiVAT>(d =>
            {
                // B already exists, so the save fails; the OK reply is queued before the click so
                // the error box is dismissed and the dialog stays open to be cancelled.
                Wypelnij(d, "B", true);
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZapisz");
                otwarte = d.Visible;
                Pomoc.Kliknij(d, "btAnuluj");
            });
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.True(otwarte);
            Assert.Equal("Nie udało się zapisać stawki VAT", Pomoc.Komunikaty.Single());
            // A is still the only default and the count is still three, so nothing of the failed
            // insert was written.
            Assert.Equal("A", Domyslna());
            Assert.Equal(3L, Baza.Wartosc("SELECT count(*) FROM stawki_vat"));
        }

        [Fact]
        public void EdycjaDostepnaTylkoPrzyZaznaczonymWierszu()
        {
            // With an empty table no row can be selected, so the edit button starts disabled until
            // the first rate is added.
            FmStawkiVAT fm = Otworz(false);
            Assert.False(Pomoc.Pole<ToolStripButton>(fm, "btEdytuj").Enabled);

            Pomoc.Odpowiedz<FmEdycjaStawkiVAT>(d =>
            {
                Wypelnij(d, "C", false);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.True(Pomoc.Pole<ToolStripButton>(fm, "btEdytuj").Enabled);
        }
    }
}
