/*
 * Caches the currencies read through ZWSlowniki. ZwrocWaluty loads them on first use,
 * OdswiezWaluty rebuilds the cache, and ZwrocNazwyWalut derives a number-to-symbol map from it.
 */
using System.Collections.Generic;
using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Cache of the currencies, keyed by currency number.</summary>
    public static class Waluty
    {
        private static Dictionary<int, CLWaluta> waluty;

        public static Dictionary<int, CLWaluta> ZwrocWaluty()
        {
            if (waluty == null)
                OdswiezWaluty();
            return waluty;
        }

        /// <summary>Symbols of the currencies, keyed by currency number.</summary>
        public static Dictionary<int, string> ZwrocNazwyWalut()
        {
            // A new dictionary is built on every call, so callers may change it without touching
            // the cache.
            Dictionary<int, string> nazwy = new Dictionary<int, string>();
            foreach (CLWaluta waluta in ZwrocWaluty().Values)
                nazwy[waluta.NrWaluty] = waluta.Symbol;
            return nazwy;
        }

        public static void OdswiezWaluty()
        {
            waluty = new Dictionary<int, CLWaluta>();
            foreach (DataRow dr in new ZWSlowniki().ZwrocTabeleWaluty().Rows)
            {
                CLWaluta waluta = new CLWaluta(dr);
                waluty[waluta.NrWaluty] = waluta;
            }
        }
    }
}
