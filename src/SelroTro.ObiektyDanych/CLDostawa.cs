using System;
using System.Data;

namespace SelroTro.ObiektyDanych
{
    /// <summary>
    /// One delivery of the table dostawy. Dzien is the bit mask of its days, Monday 1 to Saturday 32;
    /// Rodzaj is 'W' (własna) or 'K' (kurier); Symbol one of D, N, S, K, E.
    /// </summary>
    public class CLDostawa
    {
        public int IdDostawy { get; }
        public string Nazwa { get; }
        public string Godzina { get; }
        public int Dzien { get; }
        public string Opis { get; }
        public char Rodzaj { get; }
        public string Symbol { get; }

        public CLDostawa(DataRow dr)
            : this(dr["nazwa"].ToString(), dr["godzina"].ToString(), Convert.ToInt32(dr["dzien"]), dr["opis"].ToString(),
                  Convert.ToChar(dr["rodzaj"]), dr["symbol"].ToString())
        {
            IdDostawy = Convert.ToInt32(dr["dost_id"]);
        }

        public CLDostawa(string nazwa, string godzina, int dzien, string opis, char rodzaj, string symbol)
        {
            Nazwa = nazwa;
            Godzina = godzina;
            Dzien = dzien;
            Opis = opis;
            Rodzaj = rodzaj;
            Symbol = symbol;
        }
    }
}
