using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Cache of the discount groups that the other modules read.</summary>
    public static class GrupyRabatowe
    {
        private static DataTable lista;

        public static void OdswiezGrupyRabatowe()
        {
            lista = Baza.Tabela("SELECT nr_grupy_rabatowej, nazwa FROM grupy_rabatowe ORDER BY nazwa");
        }
    }
}
