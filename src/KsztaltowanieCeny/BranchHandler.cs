using System.Data;
using SelroTro.MotoDB;

namespace KsztaltowanieCeny.Logic.Service
{
    /// <summary>
    /// Reads the branches of the price-shaping tree: one row per path from a discount group down
    /// through its sub-groups and the rotations to the price intervals, with nulls where a path ends.
    /// </summary>
    public class BranchHandler
    {
        public DataTable GetBranches()
        {
            return Baza.Tabela(@"SELECT g.nr_grupy_rabatowej, g.nazwa AS grupa, g.czy_nowa AS grupa_nowa,
                s.nr_podgrupy, s.nazwa AS podgrupa, s.czy_nowa AS podgrupa_nowa, r.nr_rotacji, r.nazwa AS rotacja,
                p.nr_przedzialu, p.cena_od, p.cena_do
                FROM grupy_rabatowe g
                LEFT JOIN podgrupy_rabatowe s ON s.nr_grupy_rabatowej = g.nr_grupy_rabatowej
                LEFT JOIN rotacje r ON s.nr_podgrupy IS NOT NULL
                LEFT JOIN przedzialy_cenowe p ON p.nr_podgrupy = s.nr_podgrupy AND p.nr_rotacji = r.nr_rotacji
                ORDER BY g.nazwa, s.nazwa, r.nr_rotacji, p.cena_od");
        }
    }
}
