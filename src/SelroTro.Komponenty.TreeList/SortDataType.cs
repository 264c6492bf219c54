namespace SelroTro.Komponenty.TreeList
{
    /// <summary>
    /// How the texts of a column are compared when the list is sorted by it.
    /// </summary>
    public enum SortDataType
    {
        /// <summary>Text, case-sensitive, in the order of the current culture.</summary>
        String,
        /// <summary>Text, case-insensitive.</summary>
        StringCi,
        /// <summary>Text, compared as String.</summary>
        TypeString,
        /// <summary>Whole numbers.</summary>
        Int,
        /// <summary>Whole numbers, compared as Int.</summary>
        Integer,
        /// <summary>Floating-point numbers.</summary>
        Double,
        /// <summary>Decimal numbers.</summary>
        Decimal,
        /// <summary>Dates.</summary>
        Date,
        /// <summary>Text whose runs of digits compare as numbers and come before letters ("2" &lt; "10" &lt; "A").</summary>
        AlphanumericDigitsFirst
    }

    /// <summary>
    /// Which grid lines the list draws.
    /// </summary>
    public enum GridLines
    {
        None,
        Both
    }
}
