/*
 * Drives the branch list FmFilie and its edit dialog FmEdycjaFilii against a test database, in
 * both browse and selection mode. Utworz adds numbering register 1 and branch BIAL next to the
 * seeded CENTRALA, then builds the form with the wybor flag, and Otworz shows it for browsing.
 * Dialogs and message boxes are answered through Pomoc handlers queued before the action that
 * opens them.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class FilieTesty : TestBazy
    {
        private static ContainerListView Lista(FmFilie fm) => Pomoc.Pole<ContainerListView>(fm, "tvFilie");

        private static ContainerListViewItem Wiersz(FmFilie fm, string skrot) => Lista(fm).Items.First(i => i.Text == skrot);

        /// <summary>Beside the head office, branch 2 using numbering register 1.</summary>
        private static FmFilie Utworz(bool wybor)
        {
            // Copies every row of register 0 under number 1, so register 1 exists both for the
            // branch and for the combo box.
            Baza.Wykonaj("INSERT INTO numeracja_dokumentow SELECT 1, rodzaj_dok, format, 1, zerowanie FROM numeracja_dokumentow WHERE num_id = 0");
            Baza.Wykonaj("INSERT INTO filie (nr_filii, skrot, nazwa, ulica_nr, kod, miasto, telefon, email, www, kasa_id, rejnum_id, automat_wz) VALUES " +
                "(2, 'BIAL', 'Filia Białystok', 'Lipowa 1', '15-001', 'Białystok', '85 111', 'bial@firma.pl', 'firma.pl', 3, 1, 'T')");
            // The form is not shown yet, because the selection test opens it with ShowDialog
            // itself.
            return new FmFilie(wybor);
        }

        private static FmFilie Otworz()
        {
            FmFilie fm = Utworz(false);
            fm.Show();
            return fm;
        }

        [Fact]
        public void ListaPokazujeFilieWedlugSkrotu()
        {
            FmFilie fm = Otworz();

            Assert.Equal("Filie", fm.Text);
            // In browse mode the choose button is hidden, and rows are sorted by short name.
            Assert.False(Pomoc.Pole<Button>(fm, "btWybierz").Visible);
            Assert.Equal(new[] { "BIAL", "CENTRALA" }, Lista(fm).Items.Select(i => i.Text));
            // Twelve columns follow in insert order; column 8 is blank here and holds X for
            // CENTRALA, the head office.
            Assert.Equal(new[] { "BIAL", "Filia Białystok", "Lipowa 1", "15-001", "Białystok", "85 111", "bial@firma.pl", "firma.pl", "", "3", "1", "T" },
                Enumerable.Range(0, 12).Select(k => Wiersz(fm, "BIAL").SubItems[k].Text));
            Assert.Equal("X", Wiersz(fm, "CENTRALA").SubItems[8].Text);
        }

        [Fact]
        public void DodanieIEdycjaZapisujaFilieZRejestrem()
        {
            FmFilie fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaFilii>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edSkrot").Text = "GDA";
                Pomoc.Pole<TextBox>(d, "edNazwa").Text = "Filia Gdańsk";
                Pomoc.Pole<ComboBox>(d, "cbRejestr").SelectedItem = 1;
                // The register combo takes the register number itself as its item, and edKasa is
                // filled through Pomoc.Wpisz.
                Pomoc.Wpisz(d, "edKasa", 2);
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Kliknij(fm, "btDodaj");
            // A new branch is stored with centrala 'N'.
            Assert.Equal(new object[] { "Filia Gdańsk", 2L, 1L, "N" }, Baza.Tabela("SELECT nazwa, kasa_id, rejnum_id, centrala FROM filie WHERE skrot = 'GDA'").Rows[0].ItemArray);
            Assert.Equal(new[] { "BIAL", "CENTRALA", "GDA" }, Lista(fm).Items.Select(i => i.Text));

            // The row is selected through SetItemSelected, and the edit is then opened by calling
            // the double-click handler directly.
            Lista(fm).SetItemSelected(Wiersz(fm, "GDA"), true, true, true);
            Pomoc.Odpowiedz<FmEdycjaFilii>(d =>
            {
                Assert.Equal(1, Pomoc.Pole<ComboBox>(d, "cbRejestr").SelectedItem);
                Pomoc.Pole<TextBox>(d, "edMiasto").Text = "Gdańsk";
                Pomoc.Pole<ComboBox>(d, "cbRejestr").SelectedItem = 0;
                Pomoc.Kliknij(d, "btZapisz");
            });
            Pomoc.Wywolaj(fm, "tvFilie_DoubleClick", null, null);
            // Moving the branch to register 0 is stored as rejnum_id 0.
            Assert.Equal(new object[] { "Gdańsk", 0L }, Baza.Tabela("SELECT miasto, rejnum_id FROM filie WHERE skrot = 'GDA'").Rows[0].ItemArray);
            Assert.Equal("Gdańsk", Wiersz(fm, "GDA").SubItems[4].Text);
        }

        [Fact]
        public void NiePozwalaZapisacPowtorzonegoSkrotu()
        {
            FmFilie fm = Otworz();

            Pomoc.Odpowiedz<FmEdycjaFilii>(d =>
            {
                Pomoc.Pole<TextBox>(d, "edSkrot").Text = "BIAL";
                // The error message is answered OK in advance; the dialog stays open after the
                // failed save and is left with btAnuluj.
                Pomoc.OdpowiedzKomunikaty(DialogResult.OK);
                Pomoc.Kliknij(d, "btZapisz");
                Assert.True(d.Visible);
                Pomoc.Kliknij(d, "btAnuluj");
            });
            Pomoc.Kliknij(fm, "btDodaj");

            Assert.StartsWith("Nie udało się zapisać filii.", Pomoc.Komunikaty.Single());
            Assert.Equal(2L, Baza.Wartosc("SELECT count(*) FROM filie"));
        }

        [Fact]
        public void UsuwaPoPytaniu()
        {
            FmFilie fm = Otworz();
            Lista(fm).SetItemSelected(Wiersz(fm, "BIAL"), true, true, true);

            // No leaves both branches. Only the Yes attempt deletes, and the last message is the
            // confirmation question.
            Pomoc.OdpowiedzKomunikaty(DialogResult.No);
            Pomoc.Kliknij(fm, "btUsun");
            Assert.Equal(2, Lista(fm).Items.Count);

            Pomoc.OdpowiedzKomunikaty(DialogResult.Yes);
            Pomoc.Kliknij(fm, "btUsun");

            Assert.Equal("Czy usunąć wybraną filię?", Pomoc.Komunikaty.Last());
            Assert.Equal(new[] { "CENTRALA" }, Lista(fm).Items.Select(i => i.Text));
            Assert.Equal(1L, Baza.Wartosc("SELECT count(*) FROM filie"));
        }

        [Fact]
        public void WyborFiliiZwracaWybranaAZamknijNic()
        {
            FmFilie fm = Utworz(true);
            // In selection mode, Enter on a selected row closes with OK, and WybranaFilia then
            // holds that branch with register 1.
            Pomoc.Odpowiedz<FmFilie>(d =>
            {
                Lista(d).SetItemSelected(Wiersz(d, "BIAL"), true, true, true);
                Pomoc.Wywolaj(d, "tvFilie_KeyDown", null, new KeyEventArgs(Keys.Enter));
            });
            Assert.Equal(DialogResult.OK, fm.ShowDialog());
            Assert.Equal("Filia Białystok", fm.WybranaFilia.Nazwa);
            Assert.Equal(1, fm.WybranaFilia.Rejnum_id);

            // Closing without choosing gives a result other than OK and leaves WybranaFilia null.
            FmFilie zamkniete = new FmFilie(true);
            Pomoc.Odpowiedz<FmFilie>(d => Pomoc.Kliknij(d, "btZamknij"));
            Assert.NotEqual(DialogResult.OK, zamkniete.ShowDialog());
            Assert.Null(zamkniete.WybranaFilia);
        }
    }
}
