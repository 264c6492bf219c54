/*
 * Reads and writes currencies in the waluty table through Baza, one statement per method.
 */
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the dictionaries.</summary>
    public partial class ZWSlowniki
    {
        public DataTable ZwrocTabeleWaluty()
        {
            return Baza.Tabela("SELECT nr_waluty, symbol, panstwo, aktywna, domyslna FROM waluty ORDER BY symbol");
        }

        public bool ZapiszWalute(string symbol, string panstwo, char aktywna)
        {
            // The insert leaves domyslna out, so a new currency gets the table's default; only
            // UstawDomyslnaWalute changes that column.
            return Baza.Wykonaj("INSERT INTO waluty (symbol, panstwo, aktywna) VALUES (@p0, @p1, @p2)", symbol, panstwo, aktywna) == 1;
        }

        public bool EdytujWalute(int nrWaluty, string symbol, string panstwo, char aktywna)
        {
            return Baza.Wykonaj("UPDATE waluty SET symbol = @p1, panstwo = @p2, aktywna = @p3 WHERE nr_waluty = @p0", nrWaluty, symbol, panstwo, aktywna) == 1;
        }

        public bool UsunWalute(int nrWaluty)
        {
            return Baza.Wykonaj("DELETE FROM waluty WHERE nr_waluty = @p0", nrWaluty) == 1;
        }

        public bool UstawDomyslnaWalute(int nrWaluty)
        {
            // One statement rewrites every row, giving 'T' to nrWaluty and 'N' to the rest. It
            // returns true whenever any row exists, even if nrWaluty matches none and every
            // currency ends up 'N'.
            return Baza.Wykonaj("UPDATE waluty SET domyslna = CASE WHEN nr_waluty = @p0 THEN 'T' ELSE 'N' END", nrWaluty) > 0;
        }
    }
}
