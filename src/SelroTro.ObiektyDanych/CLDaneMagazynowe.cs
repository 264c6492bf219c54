namespace SelroTro.ObiektyDanych
{
    /// <summary>The data of an article in one warehouse, handed to the article module's editor.</summary>
    public class CLDaneMagazynowe
    {
    }
}
