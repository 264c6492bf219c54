using System;
using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Cache of the units of measure: names keyed by unit number, the active ones and the default one.</summary>
    public static class JednostkiMiary
    {
        private static Dictionary<int, string> jednostki;
        private static Dictionary<int, string> aktywne;
        private static int nrDomyslnej;

        public static Dictionary<int, string> ZwrocJednMiar()
        {
            if (jednostki == null)
                OdswiezJednMiar();
            return jednostki;
        }

        public static Dictionary<int, string> ZwrocJednMiarAktywne()
        {
            if (jednostki == null)
                OdswiezJednMiar();
            return aktywne;
        }

        /// <summary>Number of the default unit; 0 when no unit is the default.</summary>
        public static int ZwrocNrJednostkiDomyslnej()
        {
            if (jednostki == null)
                OdswiezJednMiar();
            return nrDomyslnej;
        }

        /// <summary>Reloads the cache from the database and returns all units.</summary>
        public static Dictionary<int, string> OdswiezJednMiar()
        {
            Dictionary<int, string> wszystkie = new Dictionary<int, string>();
            aktywne = new Dictionary<int, string>();
            nrDomyslnej = 0;
            foreach (DataRow dr in Baza.Tabela("SELECT nr_jm, nazwa, domyslna, aktywna FROM jednostki_miary ORDER BY nazwa").Rows)
            {
                int nr = Convert.ToInt32(dr["nr_jm"]);
                wszystkie[nr] = dr["nazwa"].ToString();
                if (dr["aktywna"].ToString() == "T")
                    aktywne[nr] = wszystkie[nr];
                if (dr["domyslna"].ToString() == "T")
                    nrDomyslnej = nr;
            }
            return jednostki = wszystkie;
        }
    }
}
