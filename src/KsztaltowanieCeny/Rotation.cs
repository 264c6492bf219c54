namespace KsztaltowanieCeny.Logic.Models
{
    /// <summary>A rotation class of articles within a sub-group.</summary>
    public class Rotation : TreeNode
    {
    }
}
