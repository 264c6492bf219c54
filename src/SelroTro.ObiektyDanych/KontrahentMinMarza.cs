using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Cache of the minimum margins of the discount-tree positions, checked when selling to customers.</summary>
    public static class KontrahentMinMarza
    {
        private static DataTable lista;

        public static void Odswiez()
        {
            lista = Baza.Tabela("SELECT nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu, min_marza FROM pozycje_rabatowe");
        }
    }
}
