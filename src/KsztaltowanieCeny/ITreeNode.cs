using System.Collections.ObjectModel;

namespace KsztaltowanieCeny.Logic.Abstract
{
    /// <summary>A node of the price-shaping tree: discount group, sub-group, rotation or price interval.</summary>
    public interface ITreeNode
    {
        string Name { get; }
        int ID { get; }
        bool CzyNowa { get; }
        ITreeNode Parent { get; }
        ObservableCollection<ITreeNode> Children { get; }
    }
}
