/*
 * Exercises the main dictionaries window: a grouped list of entries in which each entry opens its
 * editor as a child form inside the window. Tests check which entries appear for the user's rights
 * and that every entry opens its own editor type once. They also check that a repeated click
 * brings the existing editor forward, and that Escape closes an editor first and the window after.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PBR.Articles.AttributesAndCategories.GUI.Forms;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class SlownikiTesty : TestBazy
    {
        private static ListView Lista(FmSlowniki fm) => Pomoc.Pole<ListView>(fm, "lvSlowniki");

        private static string[] Wpisy(FmSlowniki fm) => Lista(fm).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

        /// <summary>
        /// Editors are counted as the Form children among the window's controls.
        /// </summary>
        private static Form[] Edytory(FmSlowniki fm) => fm.Controls.OfType<Form>().ToArray();

        private static FmSlowniki Otworz()
        {
            FmSlowniki fm = new FmSlowniki(null);
            fm.Show();
            return fm;
        }

        private static void Kliknij(FmSlowniki fm, string wpis)
        {
            Lista(fm).Items.Cast<ListViewItem>().Single(i => i.Text == wpis).Selected = true;
            // Selecting an entry alone does not open an editor, so the click handler is invoked
            // afterwards.
            Pomoc.Wywolaj(fm, "lvSlowniki_Click", null, EventArgs.Empty);
        }

        [Fact]
        public void StartPokazujeSlownikiWedlugPraw()
        {
            FmSlowniki fm = Otworz();
            Assert.Equal("Słowniki", fm.Text);
            // 21 entries appear when the user has all rights.
            Assert.Equal(21, Wpisy(fm).Length);
            Assert.Equal(new[] { "Dokumenty", "Artykuły", "Inne" }, Lista(fm).Groups.Cast<ListViewGroup>().Select(g => g.Header));
            Assert.Equal("Inne", Lista(fm).Items.Cast<ListViewItem>().Single(i => i.Text == "Waluty").Group.Header);

            // Removing right SWE and admin status hides three entries, taking the list from 21 to
            // 18.
            Baza.Wykonaj("DELETE FROM uzytkownicy_prawa WHERE kod_prawa = 'SWE'");
            Baza.Wykonaj("UPDATE uzytkownicy SET admin = 'N'");
            // A fresh window is opened to see the reduced rights.
            string[] wpisy = Wpisy(Otworz());
            Assert.DoesNotContain("Waluty", wpisy);
            Assert.DoesNotContain("Kasy", wpisy);
            Assert.DoesNotContain("Atrybuty", wpisy);
            Assert.Equal(18, wpisy.Length);
        }

        [Fact]
        public void KazdyWpisOtwieraSwojEdytorRazJeden()
        {
            Type[] oczekiwane =
            {
                typeof(FmAdnotacje), typeof(FmFaktorzy), typeof(FmSposobPlatnosci), typeof(FmGrupyRabatowe_KsztaltowanieCeny),
                typeof(FmJednostkaMiary), typeof(FmPrefiksy), typeof(FmRotacje), typeof(FmRejestrNumeracji), typeof(FmTabelaKursow),
                typeof(FmMagazyny), typeof(FmWaluty), typeof(FmFilie), typeof(FmStawkiVAT), typeof(FmTrasy), typeof(FmKasaWewnetrzna),
                typeof(FmSlownikPna), typeof(FmPriorytetWzKontrahenta), typeof(FmAttributes), typeof(FmKodyGTU),
                typeof(FmColorMarkerDictionary), typeof(FrmAttributesAndCategories),
            };
            FmSlowniki fm = Otworz();

            foreach (string wpis in Wpisy(fm).Where(w => w != "Grupy rabatowe"))
                Kliknij(fm, wpis);
            Kliknij(fm, "Grupy rabatowe");
            // The editors are compared as sorted type names, so the opening order does not matter;
            // there is exactly one of each of the 21 types.
            Assert.Equal(oczekiwane.OrderBy(t => t.Name), Edytory(fm).Select(f => f.GetType()).OrderBy(t => t.Name));
            Assert.All(Edytory(fm), f => Assert.True(f.Visible));

            // A second click on Waluty reuses its editor and moves it to the first place in the
            // control collection.
            Kliknij(fm, "Waluty");
            Assert.Single(Edytory(fm), f => f is FmWaluty);
            Assert.IsType<FmWaluty>(fm.Controls[0]);

            // With KsztaltowanieCenyRabat set to 'N', the same entry opens FmGrupyRabatowe instead
            // of FmGrupyRabatowe_KsztaltowanieCeny.
            Baza.Wykonaj("UPDATE konfiguracja SET wartosc = 'N' WHERE klucz = 'KsztaltowanieCenyRabat'");
            FmSlowniki drugie = Otworz();
            Lista(drugie).Focus();
            Lista(drugie).Items.Cast<ListViewItem>().Single(i => i.Text == "Grupy rabatowe").Selected = true;
            // Return on the focused list opens an editor just as a click does.
            Pomoc.Wywolaj(drugie, "lvSlowniki_KeyDown", null, new KeyEventArgs(Keys.Return));
            Assert.IsType<FmGrupyRabatowe>(Edytory(drugie).Single());
        }

        [Fact]
        public void EscapeZamykaKazdyEdytorPotemOkno()
        {
            FmSlowniki fm = Otworz();
            foreach (string wpis in Wpisy(fm))
            {
                Kliknij(fm, wpis);
                Form edytor = Edytory(fm).Single();
                // Escape is sent to the editor's active control when it has one, otherwise to the
                // editor itself.
                Pomoc.Nacisnij(edytor.ActiveControl ?? edytor, Keys.Escape);
                Assert.True(edytor.IsDisposed, wpis);
                Assert.Empty(Edytory(fm));
            }
            // Closing the editors does not close the window itself.
            Assert.False(fm.IsDisposed);

            Pomoc.Nacisnij(Lista(fm), Keys.Escape);
            Assert.True(fm.IsDisposed);
        }
    }
}
