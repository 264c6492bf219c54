/*
 * Normalizes a typed amount before Convert.ToDecimal: a trailing separator is completed with 00
 * and dots become commas, so "12." becomes "12,00".
 */
using System;
using System.Linq;

namespace SelroTro.Slowniki.Helpers;

public static class UserInputHandler
{
    public static decimal ConvertSplitPayment(string text)
    {
        if (text.EndsWith(",") || text.EndsWith("."))
        {
            text += "00";
        }

        if (text.Contains("."))
        {
            text = text.Replace('.', ',');
        }

        return Convert.ToDecimal(text);
    }

    internal static string ClearFiled()
    {
        return string.Empty;
    }
}
