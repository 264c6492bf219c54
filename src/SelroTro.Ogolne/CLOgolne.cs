using System;
using SelroTro.MotoDB;
using SelroTro.ObiektyDanych;

namespace SelroTro.Ogolne
{
    /// <summary>Program-wide settings, read from the configuration table.</summary>
    public static class CLOgolne
    {
        public static string Klucz(string klucz) => Baza.Wartosc("SELECT wartosc FROM konfiguracja WHERE klucz = @p0", klucz)?.ToString();

        /// <summary>Number of the default currency.</summary>
        public static int WalutaDomyslna => Convert.ToInt32(Baza.Wartosc("SELECT nr_waluty FROM waluty WHERE domyslna = 'T'"));

        /// <summary>Number of the branch the program works for.</summary>
        public static int AktualnieWybranaFilia => Klucz("AktualnieWybranaFilia").ToInt();

        public static bool KsztaltowanieCenyRabat => Klucz("KsztaltowanieCenyRabat") == "T";

        public static string SciezkaRaportow => Klucz("SciezkaRaportow") ?? "";

        /// <summary>Whether the set margin/markup column shows a margin or a markup; kept under the key "MarzaNarzut".</summary>
        public static MarzaNarzut MarzaNarzut
        {
            get { return (MarzaNarzut)Klucz("MarzaNarzut").ToInt(); }
            set { CLConfig.ZapiszKlucz("MarzaNarzut", ((int)value).ToString()); }
        }

        public static int UzytkownikSprzedazyId => CLUzytkownik.Uzytkownik.NrUzytkownika;

        /// <summary>The digits of the value in the base, most significant first, padded to the length.</summary>
        public static int[] DecimalToBase(int wartosc, int podstawa, int dlugosc)
        {
            int[] cyfry = new int[dlugosc];
            for (int i = dlugosc - 1; i >= 0; i--, wartosc /= podstawa)
                cyfry[i] = wartosc % podstawa;
            return cyfry;
        }

        /// <summary>Names of the document kinds, keyed by their one-letter code.</summary>
        public static System.Collections.Generic.Dictionary<char, string> SlownikRodzDokumentow()
        {
            var rodzaje = new System.Collections.Generic.Dictionary<char, string>();
            foreach (System.Data.DataRow dr in Baza.Tabela("SELECT rodzaj_dok, nazwa FROM rodzaje_dokumentow").Rows)
                rodzaje.Add(dr["rodzaj_dok"].ToString()[0], dr["nazwa"].ToString());
            return rodzaje;
        }
    }
}
