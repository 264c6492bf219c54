using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// The customers module's add/edit form; here only the part that builds a customer's route code
    /// (trasa_kod) from the customer's deliveries.
    /// </summary>
    public class FmDodajEdytujKontr : Form
    {
        /// <summary>One delivery of a customer: the delivery, its route and the days (bit mask, Monday 1).</summary>
        public class DostawaTrasa
        {
            public int dost_id { get; set; }
            public int tr_id { get; set; }
            public short dzien { get; set; }
            public string symbol_dostawy { get; set; }
            public string symbol_trasy { get; set; }
            public string nazwa { get; set; }
            public string godzina { get; set; }
            public string komentarz { get; set; }
        }

        /// <summary>
        /// The route code: one "route-delivery-days" part per delivery, by route and hour, the days
        /// as weekday numbers (1 Monday … 6 Saturday). For example "WAW-D-135 KRK-K-6".
        /// </summary>
        public string ZwrocTrasaKod(List<DostawaTrasa> dostawy)
        {
            return string.Join(" ", dostawy.OrderBy(d => d.symbol_trasy).ThenBy(d => d.godzina).Select(d => d.symbol_trasy + "-" + d.symbol_dostawy + "-"
                + string.Concat(Enumerable.Range(0, 6).Where(i => (d.dzien & (1 << i)) != 0).Select(i => i + 1))));
        }
    }
}
