using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using SelroTro.MotoDB;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// The exchange-rate tables with their rates: adding, editing and deleting them, and downloading
    /// NBP's table A from the NBP web API at the address of the setting "AdresNBP".
    /// </summary>
    public class CLKursy
    {
        private static string adresNBP;

        public static string AdresNBP
        {
            get { return adresNBP ?? (adresNBP = ConfigurationManager.AppSettings["AdresNBP"]); }
            set { adresNBP = value; }
        }

        /// <summary>Sets the currency's rate in the table, adding it when the table has none.</summary>
        public bool EdytujKurs(int idTabeli, int nrWaluty, decimal kurs)
        {
            return Baza.Wykonaj("INSERT OR REPLACE INTO kursy_walut (id_tabeli, nr_waluty, kurs) VALUES (@p0, @p1, @p2)", idTabeli, nrWaluty, kurs) == 1;
        }

        /// <summary>Adds a table; its id, or -1 when the database refuses it.</summary>
        public int ZapiszEdytujTabeleKursow(char rodzaj, string numerTabeli, DateTime dataObowiazywania, DateTime dataPublikacji)
        {
            if (Baza.Wykonaj("INSERT INTO tabele_kursow (rodzaj, numer, data_obowiazywania, data_publikacji) VALUES (@p0, @p1, @p2, @p3)",
                rodzaj, numerTabeli, dataObowiazywania.Date, dataPublikacji.Date) != 1)
            {
                return -1;
            }
            return Convert.ToInt32(Baza.Wartosc("SELECT id_tabeli FROM tabele_kursow WHERE rodzaj = @p0 AND numer = @p1", rodzaj, numerTabeli));
        }

        /// <summary>Deletes the table with its rates.</summary>
        public bool UsunTabKursow(int idTabeli)
        {
            Baza.Wykonaj("DELETE FROM kursy_walut WHERE id_tabeli = @p0", idTabeli);
            return Baza.Wykonaj("DELETE FROM tabele_kursow WHERE id_tabeli = @p0", idTabeli) == 1;
        }

        /// <summary>NBP's table A of the date as NBP publishes it; no tables when NBP has none for the date.</summary>
        public DataSet PobierzKursyNBP(DateTime data)
        {
            DataSet ds = new DataSet();
            try
            {
                using (WebClient wc = new WebClient())
                {
                    ds.ReadXml(new MemoryStream(wc.DownloadData(AdresNBP.TrimEnd('/') + "/api/exchangerates/tables/A/"
                        + data.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "/?format=xml")));
                }
            }
            catch (WebException)
            {
            }
            return ds;
        }

        /// <summary>Stores a table downloaded by PobierzKursyNBP as an NBP table with the rates of the program's currencies.</summary>
        public bool ZapiszKursyNbp(DataSet ds)
        {
            DataRow tabela = ds.Tables["ExchangeRatesTable"].Rows[0];
            DateTime data = DateTime.ParseExact(tabela["EffectiveDate"].ToString(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            int idTabeli = ZapiszEdytujTabeleKursow('K', tabela["No"].ToString(), data, data);
            if (idTabeli == -1)
            {
                return false;
            }
            foreach (DataRow kurs in ds.Tables["Rate"].Rows)
            {
                Baza.Wykonaj("INSERT INTO kursy_walut (id_tabeli, nr_waluty, kurs) SELECT @p0, nr_waluty, @p2 FROM waluty WHERE symbol = @p1",
                    idTabeli, kurs["Code"].ToString(), kurs["Mid"].ToDecimal());
            }
            return true;
        }
    }
}
