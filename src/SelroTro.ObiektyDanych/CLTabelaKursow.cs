using System;
using System.Globalization;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    /// <summary>The header of one exchange-rate table: its number, kind and dates.</summary>
    public class CLTabelaKursow
    {
        public int IdTabeli { get; }
        public string NumerTabeli { get; set; }
        public char Rodzaj { get; set; }
        public DateTime DataObowiazywania { get; set; }
        public DateTime DataPublikacji { get; set; }

        /// <summary>Whether the table may be edited.</summary>
        public bool Edycja { get; set; }

        public CLTabelaKursow()
        {
        }

        /// <summary>A table of the kind from one row of ZWSlowniki.ZwrocTabeleKursow split on '|'.</summary>
        public CLTabelaKursow(string[] pola, char rodzaj)
        {
            IdTabeli = pola[0].ToInt();
            NumerTabeli = pola[1];
            DataObowiazywania = DateTime.ParseExact(pola[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            DataPublikacji = DateTime.ParseExact(pola[3], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            Rodzaj = rodzaj;
        }

        /// <summary>The serial part of the number: 42 for "042/A/NBP/2024".</summary>
        public int NumerLiczTab => NumerTabeli.Split('/')[0].ToInt();
    }
}
