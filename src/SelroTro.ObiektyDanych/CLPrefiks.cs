using System;
using System.Data;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>A supplier prefix of the articles, with its purchase terms.</summary>
    public class CLPrefiks
    {
        public int Pref_id { get; }
        public string Prefiks { get; }
        public bool Aktywny { get; }
        public bool Oferowany { get; }
        public decimal Przelicznik { get; }
        public decimal Marza { get; }
        /// <summary>Delivery time in days.</summary>
        public int CzasDostawy { get; }
        public int LiczbaDniZapasu { get; }
        /// <summary>"T" when the supplier delivers by courier.</summary>
        public string Kurier { get; }
        /// <summary>"T" when purchase prices of the supplier are checked.</summary>
        public string KontrolaCeny { get; }
        public string Opis { get; }

        public CLPrefiks(DataRow dr)
        {
            Pref_id = Convert.ToInt32(dr["pref_id"]);
            Prefiks = dr["prefiks"].ToString();
            Aktywny = dr["aktywny"].ToString() == "T";
            Oferowany = dr["oferowany"].ToString() == "T";
            Przelicznik = dr["przelicznik"].ToDecimal();
            Marza = dr["marza"].ToDecimal();
            CzasDostawy = Convert.ToInt32(dr["czas_dostawy"]);
            LiczbaDniZapasu = Convert.ToInt32(dr["liczba_dni_zapasu"]);
            Kurier = dr["kurier"].ToString();
            KontrolaCeny = dr["kontrola_ceny"].ToString();
            Opis = dr["opis"].ToString();
        }

        public char AktywnyChar => Aktywny ? 'T' : 'N';

        public char OferowanyChar => Oferowany ? 'T' : 'N';
    }
}
