/*
 * Loads and relabels colour markers. Both kinds live in one table, znaczniki_kolorow, told apart
 * by rodzaj: "A" for articles, "K" for customers. The four public methods only fix the kind and
 * pass through to two private helpers, which run the query through Baza.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using SelroTro.MotoCls.ColorMarkerModel;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the colour markers of articles ('A') and customers ('K').</summary>
    public partial class ZWSlowniki
    {
        public IEnumerable<ColorMarker> GetArticleColorMarker() => ZwrocZnaczniki("A");

        public IEnumerable<ColorMarker> GetContractorColorMarker() => ZwrocZnaczniki("K");

        public bool UpdateArticleColorDescription(int colorId, string description) => ZapiszOpisZnacznika("A", colorId, description);

        public bool UpdateContractorColorDescription(int colorId, string description) => ZapiszOpisZnacznika("K", colorId, description);

        private static IEnumerable<ColorMarker> ZwrocZnaczniki(string rodzaj)
        {
            List<ColorMarker> lista = new List<ColorMarker>();
            // Each row becomes a ColorMarker, with kolor parsed by ColorTranslator.FromHtml, so a
            // value such as "#FF0000" gives red. The list is built in full and returned in
            // nr_koloru order.
            foreach (DataRow dr in Baza.Tabela("SELECT nr_koloru, kolor, opis FROM znaczniki_kolorow WHERE rodzaj = @p0 ORDER BY nr_koloru", rodzaj).Rows)
                lista.Add(new ColorMarker
                {
                    ColorID = Convert.ToInt32(dr["nr_koloru"]),
                    Color = ColorTranslator.FromHtml(dr["kolor"].ToString()),
                    Description = dr["opis"].ToString()
                });
            return lista;
        }

        private static bool ZapiszOpisZnacznika(string rodzaj, int colorId, string description)
        {
            // A null description is stored as an empty string; the result is true only when
            // Wykonaj returns 1 for that kind and number.
            return Baza.Wykonaj("UPDATE znaczniki_kolorow SET opis = @p2 WHERE rodzaj = @p0 AND nr_koloru = @p1", rodzaj, colorId, description ?? "") == 1;
        }
    }
}
