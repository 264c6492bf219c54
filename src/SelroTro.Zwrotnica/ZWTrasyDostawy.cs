using System;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>
    /// Data access of the routes (trasy), the deliveries (dostawy), the customers' delivery links
    /// (kontrahenci_dostawy) and the route-and-delivery templates (szablony_tras_dostaw). The int
    /// results are 1 = done, 0 = refused, -1 = the database failed.
    /// </summary>
    public class ZWTrasyDostawy
    {
        public DataTable ZwrocTabeleTras()
        {
            return Baza.Tabela("SELECT tr_id, symbol, nazwa, opis, priorytet, przewoznik, koszt_transportu FROM trasy ORDER BY symbol");
        }

        public DataTable ZwrocTabelaDostawa()
        {
            return Baza.Tabela("SELECT dost_id, nazwa, godzina, dzien, opis, rodzaj, symbol FROM dostawy ORDER BY nazwa");
        }

        public bool ZapiszTrasa(string symbol, string nazwa, string opis, string priorytet, string przewoznik, string kosztTransportu)
        {
            return Baza.Wykonaj("INSERT INTO trasy (symbol, nazwa, opis, priorytet, przewoznik, koszt_transportu) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                symbol, nazwa, opis, priorytet, przewoznik, kosztTransportu) == 1;
        }

        public bool EdytujTrasa(int idTrasy, string symbol, string nazwa, string opis, string priorytet, string przewoznik, string kosztTransportu)
        {
            return Baza.Wykonaj("UPDATE trasy SET symbol = @p1, nazwa = @p2, opis = @p3, priorytet = @p4, przewoznik = @p5, koszt_transportu = @p6 WHERE tr_id = @p0",
                idTrasy, symbol, nazwa, opis, priorytet, przewoznik, kosztTransportu) == 1;
        }

        /// <summary>Refused while a customer or a template uses the route.</summary>
        public int UsunTrase(int idTrasy)
        {
            return Baza.Wykonaj("DELETE FROM trasy WHERE tr_id = @p0 AND NOT EXISTS (SELECT 1 FROM kontrahenci_dostawy WHERE tr_id = @p0)"
                + " AND NOT EXISTS (SELECT 1 FROM szablony_tras_dostaw WHERE tr_id = @p0)", idTrasy);
        }

        /// <summary>Refused when a delivery of that name exists.</summary>
        public int ZapiszDostawa(string nazwa, string godzina, int dzien, string opis, char rodzaj, string symbol)
        {
            return Baza.Wykonaj("INSERT INTO dostawy (nazwa, godzina, dzien, opis, rodzaj, symbol) SELECT @p0, @p1, @p2, @p3, @p4, @p5"
                + " WHERE NOT EXISTS (SELECT 1 FROM dostawy WHERE nazwa = @p0)", nazwa, godzina, dzien, opis, rodzaj, symbol);
        }

        public bool EdytujDostawa(int idDostawy, string nazwa, string godzina, int dzien, string opis, char rodzaj, string symbol)
        {
            return Baza.Wykonaj("UPDATE dostawy SET nazwa = @p1, godzina = @p2, dzien = @p3, opis = @p4, rodzaj = @p5, symbol = @p6 WHERE dost_id = @p0",
                idDostawy, nazwa, godzina, dzien, opis, rodzaj, symbol) == 1;
        }

        /// <summary>Refused while a customer or a template uses the delivery.</summary>
        public int UsunDostawe(int idDostawy)
        {
            return Baza.Wykonaj("DELETE FROM dostawy WHERE dost_id = @p0 AND NOT EXISTS (SELECT 1 FROM kontrahenci_dostawy WHERE dost_id = @p0)"
                + " AND NOT EXISTS (SELECT 1 FROM szablony_tras_dostaw WHERE dost_id = @p0)", idDostawy);
        }

        /// <summary>The customers served by the route, one CSV line "kontr_id;skrot;trasa_kod" each.</summary>
        public string[] ZaladujKontrahentowDlaTrasy(int idTrasy)
        {
            return LinieCsv(Baza.Tabela("SELECT DISTINCT k.kontr_id, k.skrot, k.trasa_kod FROM kontrahenci k"
                + " JOIN kontrahenci_dostawy kd ON kd.kontr_id = k.kontr_id WHERE kd.tr_id = @p0 ORDER BY k.skrot", idTrasy));
        }

        /// <summary>The customers served by the delivery, one CSV line "kontr_id;skrot;trasa_kod" each.</summary>
        public string[] ZaladujKontrahentowDlaDostawy(int idDostawy)
        {
            return LinieCsv(Baza.Tabela("SELECT DISTINCT k.kontr_id, k.skrot, k.trasa_kod FROM kontrahenci k"
                + " JOIN kontrahenci_dostawy kd ON kd.kontr_id = k.kontr_id WHERE kd.dost_id = @p0 ORDER BY k.skrot", idDostawy));
        }

        private static string[] LinieCsv(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(dr => string.Join(";", dr.ItemArray.Select(v =>
            {
                string s = Convert.ToString(v);
                return s.IndexOfAny(new[] { ';', '"', '\n' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
            }))).ToArray();
        }

        /// <summary>
        /// Every delivery link of each customer served by the route, also those on the customer's
        /// other routes, with the delivery, the route symbol and the customer's route code.
        /// </summary>
        public DataTable ZwrocDostawyKontrahentowDlaTrasy(int idTrasy)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kontr_id", typeof(int));
            dt.Columns.Add("dost_id", typeof(int));
            dt.Columns.Add("tr_id", typeof(int));
            dt.Columns.Add("dzien", typeof(short));
            dt.Columns.Add("symbol_d", typeof(string));
            dt.Columns.Add("symbol_tr", typeof(string));
            dt.Columns.Add("nazwa", typeof(string));
            dt.Columns.Add("godzina", typeof(string));
            dt.Columns.Add("trasa_kod", typeof(string));
            foreach (DataRow dr in Baza.Tabela("SELECT kd.kontr_id, kd.dost_id, kd.tr_id, kd.dzien, d.symbol, t.symbol, d.nazwa, d.godzina, k.trasa_kod"
                + " FROM kontrahenci_dostawy kd JOIN dostawy d ON d.dost_id = kd.dost_id JOIN trasy t ON t.tr_id = kd.tr_id"
                + " JOIN kontrahenci k ON k.kontr_id = kd.kontr_id"
                + " WHERE kd.kontr_id IN (SELECT kontr_id FROM kontrahenci_dostawy WHERE tr_id = @p0) ORDER BY kd.kontr_id, d.godzina", idTrasy).Rows)
                dt.Rows.Add(dr.ItemArray);
            return dt;
        }

        /// <summary>
        /// Stores each customer's new route code; an entry is "kontr_id|new code|old code". All or
        /// none are stored. The customers table keeps no record of who changed it, so the user id
        /// is not stored.
        /// </summary>
        public bool AktualizujTrasaKodKontrahenci(string[] wpisy, int uzytkownikId)
        {
            using (SqliteConnection con = Baza.Polacz())
            using (SqliteTransaction transakcja = con.BeginTransaction())
                try
                {
                    foreach (string wpis in wpisy)
                    {
                        string[] pola = wpis.Split('|');
                        using (SqliteCommand cmd = Baza.Polecenie(con, "UPDATE kontrahenci SET trasa_kod = @p1 WHERE kontr_id = @p0", int.Parse(pola[0]), pola[1]))
                            if (cmd.ExecuteNonQuery() != 1)
                                return false;
                    }
                    transakcja.Commit();
                    return true;
                }
                catch (SqliteException)
                {
                    return false;
                }
        }

        /// <summary>The templates with their route symbol and delivery name.</summary>
        public DataTable ZwrocSzablony()
        {
            return Baza.Tabela("SELECT s.szablon_id, s.nazwa, s.tr_id, s.dost_id, s.dzien, t.symbol AS trasa, d.nazwa AS dostawa"
                + " FROM szablony_tras_dostaw s JOIN trasy t ON t.tr_id = s.tr_id JOIN dostawy d ON d.dost_id = s.dost_id ORDER BY s.nazwa");
        }

        /// <summary>A route or delivery not chosen is null, which the table refuses.</summary>
        public bool ZapiszSzablon(string nazwa, object idTrasy, object idDostawy, int dzien)
        {
            return Baza.Wykonaj("INSERT INTO szablony_tras_dostaw (nazwa, tr_id, dost_id, dzien) VALUES (@p0, @p1, @p2, @p3)",
                nazwa, idTrasy, idDostawy, dzien) == 1;
        }

        public bool EdytujSzablon(int idSzablonu, string nazwa, object idTrasy, object idDostawy, int dzien)
        {
            return Baza.Wykonaj("UPDATE szablony_tras_dostaw SET nazwa = @p1, tr_id = @p2, dost_id = @p3, dzien = @p4 WHERE szablon_id = @p0",
                idSzablonu, nazwa, idTrasy, idDostawy, dzien) == 1;
        }

        public bool UsunSzablon(int idSzablonu)
        {
            return Baza.Wykonaj("DELETE FROM szablony_tras_dostaw WHERE szablon_id = @p0", idSzablonu) == 1;
        }
    }
}
