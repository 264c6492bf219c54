/*
 * Reads and writes the pricing factors in the table faktorzy. ZwrocListeFaktor flattens each row
 * into one '|'-joined text record.
 */
using System.Collections.Generic;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the pricing factors.</summary>
    public partial class ZWSlowniki
    {
        /// <summary>One record "nr|nazwa|aktywny|zewnetrzny|uwagi" per factor, by name.</summary>
        public IEnumerable<string> ZwrocListeFaktor()
        {
            List<string> lista = new List<string>();
            foreach (DataRow dr in Baza.Tabela("SELECT nr_faktora, nazwa, aktywny, zewnetrzny, uwagi FROM faktorzy ORDER BY nazwa").Rows)
                lista.Add(string.Join("|", dr.ItemArray));
            return lista;
        }

        public bool ZapiszFaktora(string nazwa, string uwagi, char aktywny, char zewnetrzny)
        {
            // True only when Baza.Wykonaj answers 1.
            return Baza.Wykonaj("INSERT INTO faktorzy (nazwa, uwagi, aktywny, zewnetrzny) VALUES (@p0, @p1, @p2, @p3)", nazwa, uwagi, aktywny, zewnetrzny) == 1;
        }

        public bool EdytujFaktora(int nrFaktora, string nazwa, string uwagi, char aktywny, char zewnetrzny)
        {
            // The number goes first as @p0, followed by the four values in the order of @p1 to
            // @p4.
            return Baza.Wykonaj("UPDATE faktorzy SET nazwa = @p1, uwagi = @p2, aktywny = @p3, zewnetrzny = @p4 WHERE nr_faktora = @p0", nrFaktora, nazwa, uwagi, aktywny, zewnetrzny) == 1;
        }

        public bool UsunFaktora(int nrFaktora)
        {
            // True only when Baza.Wykonaj answers 1.
            return Baza.Wykonaj("DELETE FROM faktorzy WHERE nr_faktora = @p0", nrFaktora) == 1;
        }
    }
}
