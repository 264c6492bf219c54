namespace KsztaltowanieCeny.Logic.Models
{
    /// <summary>A discount group, the top level of the price-shaping tree.</summary>
    public class DiscountGroup : TreeNode
    {
    }
}
