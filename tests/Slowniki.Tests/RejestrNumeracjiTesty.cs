/*
 * Exercises the numbering-register window, which lists registers in one list and the document
 * numbering of the selected register in another. Otworz copies the default register (num_id 0)
 * into registers 1 and 2 and assigns register 1 to branch 1, so the form opens with register 1
 * selected. Tests edit one document's format and next number through the edit dialog, add a
 * register copied from the default, and delete registers. Deleting the default register, or any
 * register a branch uses, must be refused.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class RejestrNumeracjiTesty : TestBazy
    {
        private static ContainerListView Rejestry(FmRejestrNumeracji fm) => Pomoc.Pole<ContainerListView>(fm, "clvRejestryNumeracja");

        private static ContainerListView Dokumenty(FmRejestrNumeracji fm) => Pomoc.Pole<ContainerListView>(fm, "clvNumeracjaDok");

        /// <summary>
        /// Reads one column from every row of the given list.
        /// </summary>
        private static string[] Kolumna(ContainerListView lista, int kolumna) => lista.Items.Select(i => i.SubItems[kolumna].Text).ToArray();

        /// <summary>Register 1 (a copy of the default one numbered from 5) is the current branch's; register 2 is a copy nobody uses.</summary>
        private FmRejestrNumeracji Otworz()
        {
            // Each copied format gets an A prefix, so FV/{N}/{R} becomes AFV/{N}/{R}. This lets
            // the tests tell register 1 apart from the default.
            Baza.Wykonaj("INSERT INTO numeracja_dokumentow SELECT 1, rodzaj_dok, 'A' || format, 5, zerowanie FROM numeracja_dokumentow WHERE num_id = 0");
            Baza.Wykonaj("INSERT INTO numeracja_dokumentow SELECT 2, rodzaj_dok, format, 1, zerowanie FROM numeracja_dokumentow WHERE num_id = 0");
            // Branch 1 uses register 1, which makes register 1 the one selected at start and
            // blocks its deletion.
            Baza.Wykonaj("UPDATE filie SET rejnum_id = 1 WHERE nr_filii = 1");
            FmRejestrNumeracji fm = new FmRejestrNumeracji();
            fm.Show();
            return fm;
        }

        private static void Zaznacz(FmRejestrNumeracji fm, string rejestr) => Rejestry(fm).Items.First(i => i.Text == rejestr).Selected = true;

        [Fact]
        public void PokazujeRejestryINumeracjeWybranego()
        {
            FmRejestrNumeracji fm = Otworz();

            // The default register is listed as Domyślny and the copies by their numbers.
            Assert.Equal(new[] { "Domyślny", "1", "2" }, Kolumna(Rejestry(fm), 0));
            Assert.Equal(1, Rejestry(fm).SelectedItems[0].Id);
            // Column 1 holds the document names, listed alphabetically.
            Assert.Equal(new[] { "Faktura eksportowa", "Faktura proforma", "Faktura VAT", "Korekta faktury", "Paragon", "Wydanie zewnętrzne (WZ)", "Zamówienie" },
                Kolumna(Dokumenty(fm), 1));
            // Row 2 is Faktura VAT. Its columns are the kind code, the name, the prefixed format,
            // next number 5 from the copy, and the zerowanie value copied unchanged.
            Assert.Equal(new[] { "F", "Faktura VAT", "AFV/{N}/{R}", "5", "R" }, Enumerable.Range(0, 5).Select(k => Dokumenty(fm).Items[2].SubItems[k].Text));

            Zaznacz(fm, "Domyślny");
            // Selecting the default shows its format without the A prefix.
            Assert.Equal("FV/{N}/{R}", Dokumenty(fm).Items[2].SubItems[2].Text);
        }

        [Fact]
        public void EdycjaZapisujeFormatIKolejnyNumer()
        {
            FmRejestrNumeracji fm = Otworz();
            // Column 0 of the document list holds the kind code, here W.
            Dokumenty(fm).Items.First(i => i.Text == "W").Selected = true;

            Pomoc.Odpowiedz<FmEdycjaRejestruNumeracji>(d =>
            {
                Assert.Equal("Wydanie zewnętrzne (WZ)", Pomoc.Pole<TextBox>(d, "edDokument").Text);
                Assert.Equal("AWZ/{N}/{R}", Pomoc.Pole<TextBox>(d, "edFormat").Text);
                Pomoc.Pole<TextBox>(d, "edFormat").Text = "WZ/{R}/{N}";
                Pomoc.Wpisz(d, "edNumer", 120);
                Pomoc.Kliknij(d, "btZapisz");
            });
            // Enter in the document list opens the edit dialog queued above.
            Pomoc.Wywolaj(fm, "clvNumeracjaDok_KeyDown", null, new KeyEventArgs(Keys.Enter));

            // Only register 1's W row changes, and the number comes back as a long.
            Assert.Equal(new object[] { "WZ/{R}/{N}", 120L }, Baza.Tabela("SELECT format, numer FROM numeracja_dokumentow WHERE num_id = 1 AND rodzaj_dok = 'W'").Rows[0].ItemArray);
            // After the lists reload, register 1 is still selected.
            Assert.Equal(1, Rejestry(fm).SelectedItems[0].Id);
            ContainerListViewItem wz = Dokumenty(fm).Items.First(i => i.Text == "W");
            Assert.Equal(new[] { "WZ/{R}/{N}", "120" }, new[] { wz.SubItems[2].Text, wz.SubItems[3].Text });
        }

        [Fact]
        public void DodajeRejestrPoPotwierdzeniu()
        {
            FmRejestrNumeracji fm = Otworz();

            // Answering No cancels the first add, so three registers remain.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal(3, Rejestry(fm).Items.Count);

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btDodaj");
            Assert.Equal(new[] { "Czy utworzyć nowy rejestr numeracji?", "Czy utworzyć nowy rejestr numeracji?" }, Pomoc.Komunikaty);
            Assert.Equal(new[] { "Domyślny", "1", "2", "3" }, Kolumna(Rejestry(fm), 0));
            Zaznacz(fm, "3");
            // The new register 3 has the default format and next number 1.
            Assert.Equal(new[] { "FV/{N}/{R}", "1" }, new[] { Dokumenty(fm).Items[2].SubItems[2].Text, Dokumenty(fm).Items[2].SubItems[3].Text });
        }

        [Fact]
        public void UsuwaNieuzywanyRejestrPoPotwierdzeniu()
        {
            FmRejestrNumeracji fm = Otworz();
            Zaznacz(fm, "2");

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");

            Assert.Equal("Czy usunąć wybrany rejestr numeracji?", Pomoc.Komunikaty.Single());
            Assert.Equal(new[] { "Domyślny", "1" }, Kolumna(Rejestry(fm), 0));
            // All document rows of register 2 are removed with it.
            Assert.Equal(0L, Baza.Wartosc("SELECT count(*) FROM numeracja_dokumentow WHERE num_id = 2"));
            // The deleted register's documents are no longer shown for editing.
            Assert.Empty(Dokumenty(fm).Items);
        }

        [Fact]
        public void NieUsuwaDomyslnegoAniUzywanegoPrzezFilie()
        {
            FmRejestrNumeracji fm = Otworz();

            Zaznacz(fm, "Domyślny");
            // Deleting the default is refused with a message and no question, so one OK answer is
            // enough.
            Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
            Pomoc.Kliknij(fm, "btUsun");

            Zaznacz(fm, "1");
            // For register 1 the question comes first, then the refusal naming the branch that
            // uses it.
            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes, DialogResult.OK);
            Pomoc.Kliknij(fm, "btUsun");

            Assert.Equal(new[] { "Nie można usunąć domyślnego rejestru numeracji", "Czy usunąć wybrany rejestr numeracji?",
                "Nie można usunąć rejestru numeracji.Rejestr 1 obsługuje filie Centrala" }, Pomoc.Komunikaty);

            Assert.Equal(new[] { "Domyślny", "1", "2" }, Kolumna(Rejestry(fm), 0));
            // 21 rows is three registers (0, 1 and 2) times the seven document kinds listed above,
            // so nothing was deleted.
            Assert.Equal(21L, Baza.Wartosc("SELECT count(*) FROM numeracja_dokumentow"));
        }
    }
}
