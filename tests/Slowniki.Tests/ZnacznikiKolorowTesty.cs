/*
 * Checks the color marker dictionary form, where each tab holds a ucColorMarker whose dgvZnaczniki
 * grid lists the markers of one kind. Editing a description cell writes to znaczniki_kolorow at
 * once, with no save step. The cross-checks show that kind A belongs to the article tab and K to
 * the contractor tab.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne.ColorMarkerUC;
using SelroTro.MotoDB;
using Xunit;

namespace SelroTro.Slowniki.Tests
{
    public class ZnacznikiKolorowTesty : TestBazy
    {
        private static DataGridView Siatka(FmColorMarkerDictionary fm, string pole) => Pomoc.Pole<DataGridView>(Pomoc.Pole<ucColorMarker>(fm, pole), "dgvZnaczniki");

        private static object Opis(string rodzaj, int nr) => Baza.Wartosc("SELECT opis FROM znaczniki_kolorow WHERE rodzaj = @p0 AND nr_koloru = @p1", rodzaj, nr);

        [Fact]
        public void ZakladkiPokazujaZnacznikiAZmianaOpisuZapisujeSieOdRazu()
        {
            Baza.Wykonaj("UPDATE znaczniki_kolorow SET opis = 'pilne' WHERE rodzaj = 'K' AND nr_koloru = 1");
            FmColorMarkerDictionary fm = new FmColorMarkerDictionary();
            fm.Show();
            DataGridView artykuly = Siatka(fm, "cmArticle");
            DataGridView kontrahenci = Siatka(fm, "cmContractor");

            Assert.Equal(6, artykuly.Rows.Count);
            Assert.Equal(ColorTranslator.FromHtml("#E53935").ToArgb(), artykuly.Rows[0].Cells[0].Style.BackColor.ToArgb());
            Assert.Equal(new object[] { "pilne", "" }, kontrahenci.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells[1].Value));

            // Row index 2 is marker number 3. The same number of the other kind stays empty, so
            // saves are keyed by both kind and number.
            artykuly.Rows[2].Cells[1].Value = "promocja";
            Assert.Equal("promocja", Opis("A", 3));
            Assert.Equal("", Opis("K", 3));

            kontrahenci.Rows[0].Cells[1].Value = "dłużnik";
            Assert.Equal("dłużnik", Opis("K", 1));
            Assert.Equal("", Opis("A", 1));
        }
    }
}
