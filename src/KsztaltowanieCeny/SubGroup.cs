namespace KsztaltowanieCeny.Logic.Models
{
    /// <summary>A sub-group of a discount group.</summary>
    public class SubGroup : TreeNode
    {
    }
}
