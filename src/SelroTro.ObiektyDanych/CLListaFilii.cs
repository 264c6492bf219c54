using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>The branches of the company, keyed by branch number, read from the database.</summary>
    public static class CLListaFilii
    {
        public static Dictionary<int, CLFilia> ZwrocWszystkieFilie()
        {
            Dictionary<int, CLFilia> filie = new Dictionary<int, CLFilia>();
            foreach (DataRow dr in Baza.Tabela("SELECT * FROM filie ORDER BY nr_filii").Rows)
            {
                CLFilia filia = new CLFilia(dr);
                filie.Add(filia.Nr_filii, filia);
            }
            return filie;
        }

        /// <summary>The same branches; they are read anew on every call, so odswiez has nothing to refresh.</summary>
        public static Dictionary<int, CLFilia> ZwrocSlownikIdFilia(bool odswiez)
        {
            return ZwrocWszystkieFilie();
        }
    }
}
