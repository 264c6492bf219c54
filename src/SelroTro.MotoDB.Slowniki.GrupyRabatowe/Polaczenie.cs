/*
 * Extension methods that run one statement on an open SqliteConnection, building it through
 * Baza.Polecenie and disposing the command, and the adapter, before returning.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace SelroTro.MotoDB.Slowniki.GrupyRabatowe
{
    /// <summary>Statements run on a connection the discount-tree classes were given, each disposed after use.</summary>
    internal static class Polaczenie
    {
        public static void Wykonaj(this SqliteConnection con, string sql, params object[] parametry)
        {
            // The affected-row count is discarded.
            using (SqliteCommand cmd = Baza.Polecenie(con, sql, parametry))
                cmd.ExecuteNonQuery();
        }

        public static DataTable Tabela(this SqliteConnection con, string sql)
        {
            // The result is filled in one go, and no parameters can be passed to this query.
            DataTable dt = new DataTable();
            using (SqliteCommand cmd = Baza.Polecenie(con, sql))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
                da.Fill(dt);
            return dt;
        }
    }
}
