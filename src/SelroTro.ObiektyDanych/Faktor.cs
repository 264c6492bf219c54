/*
 * Rebuilds the factor cache from the records of ZWSlowniki.ZwrocListeFaktor, splitting each record
 * on '|' into the fields CLFaktor is built from.
 */
using System.Collections.Generic;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Cache of the pricing factors, keyed by factor number.</summary>
    public static class Faktor
    {
        private static Dictionary<int, CLFaktor> faktory;

        public static void OdswiezFaktorow()
        {
            faktory = new Dictionary<int, CLFaktor>();
            foreach (string dane in new ZWSlowniki().ZwrocListeFaktor())
            {
                CLFaktor faktor = new CLFaktor(dane.Split('|'));
                // A later record with the same number replaces an earlier one.
                faktory[faktor.NrFaktora] = faktor;
            }
        }
    }
}
