namespace KsztaltowanieCeny.Logic.Models
{
    /// <summary>A price interval of a rotation within a sub-group, the bottom level of the tree; it has no name.</summary>
    public class PriceIntervals : TreeNode
    {
        public decimal PriceFrom { get; set; }
        public decimal PriceTO { get; set; }
    }
}
