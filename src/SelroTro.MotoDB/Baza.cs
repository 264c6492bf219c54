using System;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace SelroTro.MotoDB
{
    /// <summary>
    /// The connection to the SQLite database named by the "Baza" connection string. A database with
    /// no tables yet gets the schema script Schemat.sql that ships beside the program.
    /// </summary>
    public static class Baza
    {
        private static string polaczenie;

        public static string Polaczenie
        {
            get { return polaczenie ?? (polaczenie = ConfigurationManager.ConnectionStrings["Baza"].ConnectionString); }
            set { polaczenie = value; }
        }

        public static SqliteConnection Polacz()
        {
            SqliteConnection con = new SqliteConnection(Polaczenie);
            con.Open();
            using (SqliteCommand cmd = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE type = 'table'", con))
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schemat.sql"));
                    cmd.ExecuteNonQuery();
                }
            return con;
        }

        /// <summary>Values are bound in order to the parameters @p0, @p1, …</summary>
        public static SqliteCommand Polecenie(SqliteConnection con, string sql, params object[] parametry)
        {
            SqliteCommand cmd = new SqliteCommand(sql, con);
            for (int i = 0; i < parametry.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, parametry[i] is char c ? c.ToString() : parametry[i] ?? DBNull.Value);
            return cmd;
        }

        public static DataTable Tabela(string sql, params object[] parametry)
        {
            using (SqliteConnection con = Polacz())
            using (SqliteCommand cmd = Polecenie(con, sql, parametry))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        /// <summary>The number of rows changed, or -1 when the database refuses the statement.</summary>
        public static int Wykonaj(string sql, params object[] parametry)
        {
            using (SqliteConnection con = Polacz())
            using (SqliteCommand cmd = Polecenie(con, sql, parametry))
                try
                {
                    return cmd.ExecuteNonQuery();
                }
                catch (SqliteException)
                {
                    return -1;
                }
        }

        public static object Wartosc(string sql, params object[] parametry)
        {
            using (SqliteConnection con = Polacz())
            using (SqliteCommand cmd = Polecenie(con, sql, parametry))
                return cmd.ExecuteScalar();
        }
    }
}
