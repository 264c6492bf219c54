using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.MotoDB;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Models;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// An article as one warehouse sees it, with its data in every warehouse; and the article
    /// operations on warehouse locations.
    /// </summary>
    public class CLArtykul
    {
        /// <summary>How the article's editors open.</summary>
        public enum Tryb
        {
            Szybki
        }

        /// <summary>The warehouse the article was read for.</summary>
        public int NrMagazynu { get; private set; }

        /// <summary>The article's data in each warehouse, by warehouse number.</summary>
        public Dictionary<int, CLDaneMagazynowe> Magazyny { get; } = new Dictionary<int, CLDaneMagazynowe>();

        /// <summary>
        /// The article whose prefix and index joined give prefiksIndeks, for the warehouse, or null.
        /// The customer and the currency choose prices, which this program does not keep; the
        /// warehouse data are read when daneMagazynowe is true.
        /// </summary>
        public static CLArtykul ZwrocArtykul(string prefiksIndeks, int nrKontrahenta, int nrWaluty, bool daneMagazynowe, int nrMagazynu)
        {
            object nrArtykulu = Baza.Wartosc("SELECT nr_artykulu FROM artykuly WHERE prefiks || indeks = @p0", prefiksIndeks);
            if (nrArtykulu == null)
                return null;
            CLArtykul artykul = new CLArtykul { NrMagazynu = nrMagazynu };
            if (daneMagazynowe)
                foreach (DataRow dr in Baza.Tabela("SELECT * FROM artykuly_magazyny WHERE nr_artykulu = @p0", nrArtykulu).Rows)
                    artykul.Magazyny[dr["nr_magazynu"].ToInt()] = new CLDaneMagazynowe();
            return artykul;
        }

        /// <summary>The articles whose default location is this one.</summary>
        public static List<Article> CheckIfLocationIsDefault(int locationId)
        {
            return Baza.Tabela("SELECT a.prefiks, a.indeks FROM artykuly a JOIN artykuly_magazyny am ON am.nr_artykulu = a.nr_artykulu " +
                "WHERE am.nr_lokalizacji_domyslnej = @p0 ORDER BY a.prefiks, a.indeks", locationId).Rows.Cast<DataRow>()
                .Select(dr => new Article { Prefiks = dr["prefiks"].ToString(), Indeks = dr["indeks"].ToString() }).ToList();
        }

        /// <summary>
        /// Takes the articles with zero stock off the locations of the warehouse. Returns the names
        /// of the locations the database refused to change (none when all were cleared), or
        /// "error" alone when the operation failed as a whole.
        /// </summary>
        public static List<string> RemoveAllArticlesWithZeroLocation(List<int> locationIds, int nrMagazynu)
        {
            List<string> niezmienione = new List<string>();
            try
            {
                foreach (int nrLokalizacji in locationIds)
                    if (Baza.Wykonaj("DELETE FROM artykuly_lokalizacje WHERE ilosc = 0 AND nr_lokalizacji = " +
                        "(SELECT nr_lokalizacji FROM lokalizacje WHERE nr_lokalizacji = @p0 AND nr_magazynu = @p1)", nrLokalizacji, nrMagazynu) < 0)
                        niezmienione.Add(Baza.Wartosc("SELECT nazwa FROM lokalizacje WHERE nr_lokalizacji = @p0", nrLokalizacji).ToString());
            }
            catch (Exception)
            {
                return new List<string> { "error" };
            }
            return niezmienione;
        }
    }
}
