using System;
using System.Globalization;

namespace SelroTro.Ogolne
{
    public static class Rozszerzenia
    {
        /// <summary>The value as a whole number; 0 for null or text that is not a number.</summary>
        public static int ToInt(this object o)
        {
            int.TryParse(Convert.ToString(o, CultureInfo.CurrentCulture), NumberStyles.Integer, CultureInfo.CurrentCulture, out int wynik);
            return wynik;
        }

        /// <summary>The value as a decimal, with a dot or a comma; 0 for null or text that is not a number.</summary>
        public static decimal ToDecimal(this object o)
        {
            string tekst = Convert.ToString(o, CultureInfo.CurrentCulture)?.Replace(',', '.');
            decimal.TryParse(tekst, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal wynik);
            return wynik;
        }
    }
}
