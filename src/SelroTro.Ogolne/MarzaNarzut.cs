namespace SelroTro.Ogolne
{
    /// <summary>How a price addition is shown: as a margin (part of the price) or as a markup (part of the cost).</summary>
    public enum MarzaNarzut
    {
        Marza = 0,
        Narzut = 1
    }
}
