/*
 * Validates user input. A split payment is accepted only if it parses as a decimal greater than
 * zero, and a currency counts as PLN when its text contains PLN in any letter case.
 */
using System;
using System.Linq;

namespace SelroTro.Slowniki.Helpers;

public static class UserInputValidation
{
    public static bool IsSplitPaymentCorrect(string text)
    {
        // Parsing uses the current culture. Unparseable text fails, and so do "0" and "-5".
        if (decimal.TryParse(text, out decimal res))
        {
            if (res <= decimal.Zero)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    public static bool IsSelectedPLNCurrency(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return false;
        }
        if (text.ToUpper().Contains("PLN"))
        {
            return true;
        }
        return false;
    }
}
