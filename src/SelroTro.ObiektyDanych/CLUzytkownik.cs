/*
 * Reads users from the table uzytkownicy by login or by number, running a fresh query on every
 * call.
 */
using System.Configuration;
using System.Data;
using SelroTro.MotoDB;

namespace SelroTro.ObiektyDanych
{
    /// <summary>A user of the program; Uzytkownik is the login named by the setting "Uzytkownik".</summary>
    public class CLUzytkownik
    {
        public int NrUzytkownika { get; }
        public string Login { get; }
        public bool Admin { get; }

        private CLUzytkownik(DataRow dr)
        {
            NrUzytkownika = System.Convert.ToInt32(dr["nr_uzytkownika"]);
            Login = dr["login"].ToString();
            // Only the exact text "T" makes the user an admin.
            Admin = dr["admin"].ToString() == "T";
        }

        public static CLUzytkownik Uzytkownik
        {
            get
            {
                // The configured login must exist: with no matching row, Rows[0] throws instead of
                // returning null.
                DataTable dt = Baza.Tabela("SELECT * FROM uzytkownicy WHERE login = @p0", ConfigurationManager.AppSettings["Uzytkownik"]);
                return new CLUzytkownik(dt.Rows[0]);
            }
        }

        public static CLUzytkownik ZwrocUzytkownika(int nrUzytkownika)
        {
            DataTable dt = Baza.Tabela("SELECT * FROM uzytkownicy WHERE nr_uzytkownika = @p0", nrUzytkownika);
            // An unknown number gives null rather than an exception.
            return dt.Rows.Count == 0 ? null : new CLUzytkownik(dt.Rows[0]);
        }
    }
}
