/*
 * Loads and saves the positions of the discount tree and the per-profile values under each one.
 * GetAll reads both tables whole on one short-lived connection. Only after that connection is
 * closed does it build one DiscoutGroupsUnit per position row and attach the value rows whose
 * four-part key that position accepts. SaveNew writes one unit back inside a transaction,
 * replacing the position row and all of its value rows together. Klucz gives a row's key in the
 * same order as the position's four ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne.Slowniki.Abstract;
using SelroTro.Ogolne.Slowniki.Models;

namespace SelroTro.MotoDB.Slowniki.GrupyRabatowe
{
    /// <summary>
    /// The positions of the price-shaping tree in the tables pozycje_rabatowe (minimum margin, set
    /// markup, new flag) and pozycje_rabatowe_wartosci (value per profile).
    /// </summary>
    public class DictionaryDiscoutGroupHandler : IDictionaryDiscoutGroupHandler
    {
        private readonly IConnectionHandler _conn;

        public DictionaryDiscoutGroupHandler(IConnectionHandler conn)
        {
            _conn = conn;
        }

        public IEnumerable<DiscoutGroupsUnit> GetAll()
        {
            DataTable pozycje, wartosci;
            // Both tables are read into memory before any unit is built, so the connection is
            // already closed while the rows are mapped and nothing below touches the database.
            using (SqliteConnection con = _conn.Polacz())
            {
                pozycje = con.Tabela("SELECT * FROM pozycje_rabatowe ORDER BY nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu");
                wartosci = con.Tabela("SELECT * FROM pozycje_rabatowe_wartosci ORDER BY nr_profilu");
            }
            return pozycje.Rows.Cast<DataRow>().Select(r =>
            {
                DiscoutGroupsUnit.DiscoutGroupPosition pozycja = new DiscoutGroupsUnit.DiscoutGroupPosition
                {
                    DiscoutGroupId = Convert.ToInt32(r["nr_grupy_rabatowej"]),
                    SubGroupId = Convert.ToInt32(r["nr_podgrupy"]),
                    RotationId = Convert.ToInt32(r["nr_rotacji"]),
                    PriceIntervalId = Convert.ToInt32(r["nr_przedzialu"])
                };
                return new DiscoutGroupsUnit
                {
                    Position = pozycja,
                    MinMargin = Convert.ToDecimal(r["min_marza"]),
                    DefaultValue = Convert.ToSingle(r["wartosc_domyslna"]),
                    CzyNowa = r["czy_nowa"].ToString() == "T",
                    PositionValues = wartosci.Rows.Cast<DataRow>().Where(w => pozycja.Equals(Klucz(w))).Select(w => new DiscoutGroupsUnit.DiscoutGroupValues
                    {
                        ProfileId = Convert.ToInt32(w["nr_profilu"]),
                        Value = Convert.ToSingle(w["wartosc"])
                    }).ToList()
                };
            }).ToList();
        }

        public void SaveNew(DiscoutGroupsUnit unit)
        {
            DiscoutGroupsUnit.DiscoutGroupPosition p = unit.Position;
            // The key fills @p0 to @p3 in each of the three statements below, so the same array
            // starts every parameter list.
            object[] klucz = { p.DiscoutGroupId, p.SubGroupId, p.RotationId, p.PriceIntervalId };
            using (SqliteConnection con = _conn.Polacz())
            using (SqliteTransaction tr = con.BeginTransaction())
            {
                // MinMargin is sent as a double and the flag as the character 'T' or 'N'.
                con.Wykonaj("INSERT OR REPLACE INTO pozycje_rabatowe (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu, min_marza, wartosc_domyslna, czy_nowa) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    klucz.Concat(new object[] { (double)unit.MinMargin, unit.DefaultValue, unit.CzyNowa ? 'T' : 'N' }).ToArray());
                // Old value rows of the key are deleted before the current ones are inserted, so
                // after commit the stored values are exactly unit.PositionValues. An empty list
                // leaves the position with no values.
                con.Wykonaj("DELETE FROM pozycje_rabatowe_wartosci WHERE nr_grupy_rabatowej = @p0 AND nr_podgrupy = @p1 AND nr_rotacji = @p2 AND nr_przedzialu = @p3", klucz);
                foreach (DiscoutGroupsUnit.DiscoutGroupValues v in unit.PositionValues)
                    con.Wykonaj("INSERT OR REPLACE INTO pozycje_rabatowe_wartosci (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu, nr_profilu, wartosc) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        klucz.Concat(new object[] { v.ProfileId, v.Value }).ToArray());
                // Nothing is kept until this commit: if any statement throws, the transaction is
                // disposed uncommitted and rolled back.
                tr.Commit();
            }
        }

        private static Tuple<int, int, int, int> Klucz(DataRow r)
        {
            return Tuple.Create(Convert.ToInt32(r["nr_grupy_rabatowej"]), Convert.ToInt32(r["nr_podgrupy"]), Convert.ToInt32(r["nr_rotacji"]), Convert.ToInt32(r["nr_przedzialu"]));
        }
    }
}
