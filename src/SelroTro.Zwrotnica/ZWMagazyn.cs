using System.Data;
using System.Linq;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the warehouses' locations.</summary>
    public class ZWMagazyn
    {
        /// <summary>
        /// The locations of the warehouse that hold articles with zero stock, as "id|name|count"
        /// records, count being the number of such articles.
        /// </summary>
        public string[] ZwrocLokalizacjeMagazynoweZZerowymiArtykulami(int nrMagazynu)
        {
            return Baza.Tabela("SELECT l.nr_lokalizacji, l.nazwa, count(*) AS ile FROM lokalizacje l " +
                "JOIN artykuly_lokalizacje al ON al.nr_lokalizacji = l.nr_lokalizacji " +
                "WHERE l.nr_magazynu = @p0 AND al.ilosc = 0 GROUP BY l.nr_lokalizacji, l.nazwa", nrMagazynu).Rows.Cast<DataRow>()
                .Select(dr => dr["nr_lokalizacji"] + "|" + dr["nazwa"] + "|" + dr["ile"]).ToArray();
        }
    }
}
