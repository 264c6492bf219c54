using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>The data of an article in one warehouse: its default location there.</summary>
    public class CLDaneMagazynowe
    {
        public int NrArtykulu { get; }
        public int NrMagazynu { get; }
        public int NrLokalizacjiDomyslnej { get; }

        public CLDaneMagazynowe(DataRow dr)
        {
            NrArtykulu = dr["nr_artykulu"].ToInt();
            NrMagazynu = dr["nr_magazynu"].ToInt();
            NrLokalizacjiDomyslnej = dr["nr_lokalizacji_domyslnej"].ToInt();
        }
    }
}
