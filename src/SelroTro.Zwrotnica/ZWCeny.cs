using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of prices: the VAT rates, one of which at a time is the default.</summary>
    public class ZWCeny
    {
        public DataTable ZaladujTabeleStawkiVAT()
        {
            return Baza.Tabela("SELECT nr_stawki_vat, oznaczenie, procent_vat, aktywna, domyslna, fisk_char, fisk_int FROM stawki_vat ORDER BY procent_vat DESC, oznaczenie");
        }

        /// <summary>Adds a rate; "T" for domyslna makes it the default one.</summary>
        public bool ZapiszStawkeVat(string domyslna, string aktywna, string oznaczenie, int procent, string fiskChar, string fiskInt)
        {
            if (Baza.Wykonaj("INSERT INTO stawki_vat (domyslna, aktywna, oznaczenie, procent_vat, fisk_char, fisk_int) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                domyslna, aktywna, oznaczenie, procent, fiskChar, fiskInt) != 1)
                return false;
            if (domyslna == "T")
                Baza.Wykonaj("UPDATE stawki_vat SET domyslna = 'N' WHERE oznaczenie <> @p0", oznaczenie);
            return true;
        }

        /// <summary>
        /// Changes a rate, but not its percent. "T" for domyslna makes it the default one; "N" leaves the
        /// default as it is, since the form sends "N" for a rate that already is the default.
        /// </summary>
        public bool EdytujStawkeVat(int nrStawki, string domyslna, string aktywna, string oznaczenie, string fiskChar, string fiskInt)
        {
            if (Baza.Wykonaj("UPDATE stawki_vat SET aktywna = @p1, oznaczenie = @p2, fisk_char = @p3, fisk_int = @p4 WHERE nr_stawki_vat = @p0",
                nrStawki, aktywna, oznaczenie, fiskChar, fiskInt) != 1)
                return false;
            if (domyslna == "T")
                Baza.Wykonaj("UPDATE stawki_vat SET domyslna = CASE WHEN nr_stawki_vat = @p0 THEN 'T' ELSE 'N' END", nrStawki);
            return true;
        }
    }
}
