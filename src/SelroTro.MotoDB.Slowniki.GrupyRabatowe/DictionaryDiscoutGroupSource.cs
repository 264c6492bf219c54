/*
 * Reads the plain group–profile values and empties the position tables they are synchronised into.
 * GetProfiles returns each row of grupy_rabatowe_profile as a dynamic object whose members carry
 * the column names. RemoveAllPositions wipes both position tables in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using Mono.Data.Sqlite;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe.Abstract;
using SelroTro.MotoDB.Utilities.ConnectionHandler;

namespace SelroTro.MotoDB.Slowniki.GrupyRabatowe
{
    /// <summary>The plain group–profile values (grupy_rabatowe_profile) and the positions they are synchronised into.</summary>
    public class DictionaryDiscoutGroupSource : IDictionaryDiscoutGroupSource
    {
        private readonly IConnectionHandler _conn;

        public DictionaryDiscoutGroupSource(IConnectionHandler conn)
        {
            _conn = conn;
        }

        public void RemoveAllPositions()
        {
            using (SqliteConnection con = _conn.Polacz())
            using (SqliteTransaction tr = con.BeginTransaction())
            {
                // Value rows go before their positions, and both deletes commit together or, if
                // either throws, neither is kept.
                con.Wykonaj("DELETE FROM pozycje_rabatowe_wartosci");
                con.Wykonaj("DELETE FROM pozycje_rabatowe");
                tr.Commit();
            }
        }

        public IList<dynamic> GetProfiles()
        {
            DataTable dt;
            using (SqliteConnection con = _conn.Polacz())
                dt = con.Tabela("SELECT nr_grupy_rabatowej, nr_profilu, wartosc FROM grupy_rabatowe_profile");
            List<dynamic> wiersze = new List<dynamic>();
            foreach (DataRow r in dt.Rows)
            {
                dynamic w = new ExpandoObject();
                w.nr_grupy_rabatowej = Convert.ToInt32(r["nr_grupy_rabatowej"]);
                w.nr_profilu = Convert.ToInt32(r["nr_profilu"]);
                // A missing value becomes null; any other value is kept unconverted, as the object
                // the provider returned.
                w.wartosc = r["wartosc"] is DBNull ? null : r["wartosc"];
                wiersze.Add(w);
            }
            return wiersze;
        }
    }
}
