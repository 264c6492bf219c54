/*
 * Holds one route, read from a row of the table trasy or built from entered values.
 */
using System;
using System.Data;

namespace SelroTro.ObiektyDanych
{
    /// <summary>One route of the table trasy; KosztTransportu is "T" or "N".</summary>
    public class CLTrasa
    {
        public int IdTrasy { get; }
        public string Symbol { get; }
        public string Nazwa { get; }
        public string Opis { get; }
        public string Priorytet { get; }
        public string Przewoznik { get; }
        public string KosztTransportu { get; }

        /// <summary>
        /// Every column except tr_id is kept as text, so a null column becomes an empty string.
        /// </summary>
        public CLTrasa(DataRow dr)
        {
            IdTrasy = Convert.ToInt32(dr["tr_id"]);
            Symbol = dr["symbol"].ToString();
            Nazwa = dr["nazwa"].ToString();
            Opis = dr["opis"].ToString();
            Priorytet = dr["priorytet"].ToString();
            Przewoznik = dr["przewoznik"].ToString();
            KosztTransportu = dr["koszt_transportu"].ToString();
        }

        /// <summary>
        /// IdTrasy is not set here and stays 0.
        /// </summary>
        public CLTrasa(string symbol, string nazwa, string opis, string priorytet, string przewoznik, string kosztTransportu)
        {
            Symbol = symbol;
            Nazwa = nazwa;
            Opis = opis;
            Priorytet = priorytet;
            Przewoznik = przewoznik;
            KosztTransportu = kosztTransportu;
        }
    }
}
