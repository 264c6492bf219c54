using System;
using System.Data;

namespace SelroTro.ObiektyDanych
{
    /// <summary>One payment method of the table sposoby_platnosci; flags are 'T'/'N'.</summary>
    public class CLSposobPlatnosci
    {
        public int NrSposobuPlatnosci { get; }
        public string Nazwa { get; }
        /// <summary>'T' for the method used for cash payments.</summary>
        public char Gotowka { get; }
        /// <summary>'T' for the method used for card (Polcard) payments.</summary>
        public char KartaPlatnicza { get; }
        public char AktualizacjaKasy { get; }
        public char Faktura { get; }
        public char Paragon { get; }
        public char KorektaFA { get; }
        public char KorektaPG { get; }
        public char OdblokowanyGotowka { get; }
        public char Zadluzajacy { get; }
        /// <summary>Deferment of the payment, in days.</summary>
        public int Odroczenie { get; }
        /// <summary>Settlement kind: 'D' general, 'P' Polcard, 'F' intermediary payer.</summary>
        public char Rozliczenia { get; }
        public char Natychmiastowy { get; }

        public CLSposobPlatnosci(DataRow dr)
        {
            NrSposobuPlatnosci = Convert.ToInt32(dr["nr_sposobu_platnosci"]);
            Nazwa = dr["nazwa"].ToString();
            Gotowka = Convert.ToChar(dr["gotowka"]);
            KartaPlatnicza = Convert.ToChar(dr["karta_platnicza"]);
            AktualizacjaKasy = Convert.ToChar(dr["aktualizacja_kasy"]);
            Faktura = Convert.ToChar(dr["faktura"]);
            Paragon = Convert.ToChar(dr["paragon"]);
            KorektaFA = Convert.ToChar(dr["korekta_fa"]);
            KorektaPG = Convert.ToChar(dr["korekta_pg"]);
            OdblokowanyGotowka = Convert.ToChar(dr["odblokowany_gotowka"]);
            Zadluzajacy = Convert.ToChar(dr["zadluzajacy"]);
            Odroczenie = Convert.ToInt32(dr["odroczenie"]);
            Rozliczenia = Convert.ToChar(dr["rozliczenia"]);
            Natychmiastowy = Convert.ToChar(dr["natychmiastowy"]);
        }
    }
}
