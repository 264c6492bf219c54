using System;
using System.Data;
using System.Linq;
using SelroTro.MotoDB;

namespace SelroTro.Zwrotnica
{
    /// <summary>Data access of the exchange-rate tables and their rates.</summary>
    public partial class ZWSlowniki
    {
        /// <summary>The tables of the kind, newest first, each "id|numer|data obowiązywania|data publikacji".</summary>
        public string[] ZwrocTabeleKursow(char rodzaj)
        {
            return ListaKursow(Baza.Tabela("SELECT id_tabeli || '|' || numer || '|' || date(data_obowiazywania) || '|' || date(data_publikacji) "
                + "FROM tabele_kursow WHERE rodzaj = @p0 ORDER BY data_obowiazywania DESC, id_tabeli DESC", rodzaj));
        }

        /// <summary>The currency's rate in each table of the kind that holds one, each "idTabeli|kurs".</summary>
        public string[] ZwrocKursyWalut(int nrWaluty, char rodzaj)
        {
            return ListaKursow(Baza.Tabela("SELECT k.id_tabeli || '|' || k.kurs FROM kursy_walut k JOIN tabele_kursow t ON t.id_tabeli = k.id_tabeli "
                + "WHERE k.nr_waluty = @p0 AND t.rodzaj = @p1", nrWaluty, rodzaj));
        }

        /// <summary>The rates of one table, each "nrWaluty|kurs".</summary>
        public string[] ZwrocKursyWalut(int idTabeli)
        {
            return ListaKursow(Baza.Tabela("SELECT nr_waluty || '|' || kurs FROM kursy_walut WHERE id_tabeli = @p0", idTabeli));
        }

        public bool EdytujTabKursow(int idTabeli, string numerTabeli, DateTime dataObowiazywania)
        {
            return Baza.Wykonaj("UPDATE tabele_kursow SET numer = @p1, data_obowiazywania = @p2 WHERE id_tabeli = @p0", idTabeli, numerTabeli, dataObowiazywania.Date) == 1;
        }

        private static string[] ListaKursow(DataTable dt)
        {
            return dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }
    }
}
