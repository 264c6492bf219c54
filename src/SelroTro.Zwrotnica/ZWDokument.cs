using System;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the documents: the numbering registers.</summary>
    public class ZWDokument
    {
        /// <summary>One row for every document kind of every register.</summary>
        public DataTable ZwrocNumeracjeDokumenty()
        {
            return Baza.Tabela("SELECT num_id, rodzaj_dok, format, numer, zerowanie FROM numeracja_dokumentow ORDER BY num_id, rodzaj_dok");
        }

        /// <summary>
        /// A new register, numbered one above the highest, with the formats of the default register
        /// and every number starting from 1. Its number, or -1 when it could not be created.
        /// </summary>
        public int UtworzNowyRejestrNumeracji()
        {
            int numer = Convert.ToInt32(Baza.Wartosc("SELECT ifnull(max(num_id), 0) + 1 FROM numeracja_dokumentow"));
            int dodane = Baza.Wykonaj("INSERT INTO numeracja_dokumentow (num_id, rodzaj_dok, format, numer, zerowanie) " +
                "SELECT @p0, rodzaj_dok, format, 1, zerowanie FROM numeracja_dokumentow WHERE num_id = 0", numer);
            return dodane > 0 ? numer : -1;
        }

        public bool UsunRejestrNumeracji(int numerRejestru)
        {
            return Baza.Wykonaj("DELETE FROM numeracja_dokumentow WHERE num_id = @p0", numerRejestru) > 0;
        }

        public bool ZapiszNumeracjeDokumentu(int numerRejestru, char rodzajDok, string format, int numer)
        {
            return Baza.Wykonaj("UPDATE numeracja_dokumentow SET format = @p2, numer = @p3 WHERE num_id = @p0 AND rodzaj_dok = @p1",
                numerRejestru, rodzajDok, format, numer) == 1;
        }
    }
}
