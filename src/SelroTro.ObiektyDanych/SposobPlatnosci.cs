/*
 * Caches the payment methods. The first call of ZwrocSposobPlatnosci loads them, and Odswiez
 * reloads them on demand.
 */
using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Cache of the payment methods, keyed by method number.</summary>
    public static class SposobPlatnosci
    {
        private static Dictionary<int, CLSposobPlatnosci> sposoby;

        public static Dictionary<int, CLSposobPlatnosci> ZwrocSposobPlatnosci()
        {
            // Later calls return the same dictionary object, so a change made through it is seen
            // by every caller until Odswiez replaces it.
            if (sposoby == null)
                Odswiez();
            return sposoby;
        }

        public static void Odswiez()
        {
            sposoby = new Dictionary<int, CLSposobPlatnosci>();
            foreach (DataRow dr in Baza.Tabela("SELECT * FROM sposoby_platnosci ORDER BY nazwa").Rows)
            {
                CLSposobPlatnosci sposob = new CLSposobPlatnosci(dr);
                sposoby[sposob.NrSposobuPlatnosci] = sposob;
            }
        }
    }
}
