/*
 * Holds one currency, read from a row of waluty or built from entered values, and gives its flags
 * back as 'T'/'N' characters for storage.
 */
using System;
using System.Data;

namespace SelroTro.ObiektyDanych
{
    /// <summary>One currency of the table waluty.</summary>
    public class CLWaluta
    {
        public int NrWaluty { get; }
        public string Symbol { get; }
        public string Panstwo { get; }
        public bool Aktywna { get; }
        public bool Domyslna { get; }

        public CLWaluta(DataRow dr)
        {
            NrWaluty = Convert.ToInt32(dr["nr_waluty"]);
            Symbol = dr["symbol"].ToString();
            Panstwo = dr["panstwo"].ToString();
            // Only the exact text "T" sets a flag; anything else, a null column included, gives
            // false.
            Aktywna = dr["aktywna"].ToString() == "T";
            Domyslna = dr["domyslna"].ToString() == "T";
        }

        /// <summary>
        /// NrWaluty stays 0 and Domyslna stays false, so a currency built here can always be
        /// deactivated.
        /// </summary>
        public CLWaluta(string symbol, string panstwo, bool aktywna)
        {
            Symbol = symbol;
            Panstwo = panstwo;
            Aktywna = aktywna;
        }

        public char AktywnaChar => Aktywna ? 'T' : 'N';

        public char DomyslnaChar => Domyslna ? 'T' : 'N';

        /// <summary>The default currency cannot be deactivated.</summary>
        public bool MozliwoscDeaktywacji => !Domyslna;
    }
}
