using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>The postal code dictionary (table pna): pages of codes by row number, and adding, editing, deleting.</summary>
    public class CLSlownikPna
    {
        public static CLSlownikPna Instancja { get; } = new CLSlownikPna();

        private CLSlownikPna()
        {
        }

        /// <summary>
        /// The codes whose row number RN lies from odNumeru to odNumeru + ile, both included, in the list
        /// sorted by kolumna ("pna" or "miejscowosc") in the direction kierunek ("desc", otherwise ascending)
        /// and filtered to the codes or towns that contain filtr. Both ends are included so that the next
        /// page (from the last RN + 1) and the previous one (from the first RN - ile - 1) each meet the
        /// loaded rows without a gap.
        /// </summary>
        public List<CLPna> ZwrocStronePna(int odNumeru, int ile, string kolumna, string kierunek, string filtr)
        {
            string porzadek = (kolumna == "miejscowosc" ? "miejscowosc" : "pna") + (kierunek == "desc" ? " DESC" : " ASC") + ", pna_id";
            DataTable dt = Baza.Tabela("SELECT * FROM (SELECT *, row_number() OVER (ORDER BY " + porzadek + ") AS rn FROM pna "
                + "WHERE ifnull(@p2, '') = '' OR instr(lower(pna), lower(@p2)) > 0 OR instr(lower(miejscowosc), lower(@p2)) > 0) "
                + "WHERE rn BETWEEN @p0 AND @p0 + @p1 ORDER BY rn", odNumeru, ile, filtr);
            List<CLPna> lista = new List<CLPna>();
            foreach (DataRow dr in dt.Rows)
                lista.Add(new CLPna(dr));
            return lista;
        }

        public bool DodajPna(CLPna pna)
        {
            return Baza.Wykonaj("INSERT INTO pna (pna, miejscowosc, gmina, powiat, wojewodztwo) VALUES (@p0, @p1, @p2, @p3, @p4)",
                pna.Pna, pna.Miejscowosc, pna.Gmina, pna.Powiat, pna.Wojewodztwo) == 1;
        }

        public bool EdytujPna(CLPna pna)
        {
            return Baza.Wykonaj("UPDATE pna SET pna = @p1, miejscowosc = @p2, gmina = @p3, powiat = @p4, wojewodztwo = @p5 WHERE pna_id = @p0",
                pna.PnaId, pna.Pna, pna.Miejscowosc, pna.Gmina, pna.Powiat, pna.Wojewodztwo) == 1;
        }

        public bool UsunPna(CLPna pna)
        {
            return Baza.Wykonaj("DELETE FROM pna WHERE pna_id = @p0", pna.PnaId) == 1;
        }
    }
}
