using System;
using System.Data;

namespace SelroTro.ObiektyDanych
{
    /// <summary>The numbering of one kind of document within one numbering register.</summary>
    public class CLRejestrNumeracji
    {
        public char Rodzaj_dok { get; }
        public string Format { get; }
        /// <summary>The number the next document of this kind gets.</summary>
        public int Numer { get; }
        /// <summary>When the number starts again from 1: 'R' yearly, 'M' monthly, 'N' never.</summary>
        public char Zerowanie { get; }

        public CLRejestrNumeracji(DataRow dr)
        {
            Rodzaj_dok = dr["rodzaj_dok"].ToString()[0];
            Format = dr["format"].ToString();
            Numer = Convert.ToInt32(dr["numer"]);
            Zerowanie = dr["zerowanie"].ToString()[0];
        }
    }
}
