/*
 * Reads and writes the supplier prefixes in the table prefiksy.
 */
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the articles: the supplier prefixes.</summary>
    public class ZWArtykul
    {
        public DataTable ZwrocTabelePrefiks()
        {
            return Baza.Tabela("SELECT pref_id, prefiks, aktywny, oferowany, przelicznik, marza, czas_dostawy, liczba_dni_zapasu, " +
                "kurier, kontrola_ceny, opis FROM prefiksy ORDER BY prefiks");
        }

        /// <summary>Adds the prefix when prefId is 0, otherwise updates that one; false when the database refuses.</summary>
        public bool ZapiszPrefiks(int prefId, string prefiks, char aktywny, char oferowany, decimal przelicznik, decimal marza,
            int czasDostawy, int liczbaDniZapasu, char kurier, char kontrolaCeny, string opis)
        {
            // Both statements take the same eleven positional values. The INSERT never reads @p0,
            // so prefId only chooses the statement and, for an update, the row.
            string sql = prefId == 0
                ? "INSERT INTO prefiksy (prefiks, aktywny, oferowany, przelicznik, marza, czas_dostawy, liczba_dni_zapasu, kurier, kontrola_ceny, opis) " +
                  "VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10)"
                : "UPDATE prefiksy SET prefiks = @p1, aktywny = @p2, oferowany = @p3, przelicznik = @p4, marza = @p5, czas_dostawy = @p6, " +
                  "liczba_dni_zapasu = @p7, kurier = @p8, kontrola_ceny = @p9, opis = @p10 WHERE pref_id = @p0";
            // True only when Baza.Wykonaj answers 1.
            return Baza.Wykonaj(sql, prefId, prefiks, aktywny, oferowany, przelicznik, marza, czasDostawy, liczbaDniZapasu, kurier, kontrolaCeny, opis) == 1;
        }

        public bool UsunPrefiks(string prefiks)
        {
            // Rows are matched by prefix text, not by id, and the result is true only when
            // Baza.Wykonaj answers 1.
            return Baza.Wykonaj("DELETE FROM prefiksy WHERE prefiks = @p0", prefiks) == 1;
        }
    }
}
