using System.Collections.ObjectModel;
using KsztaltowanieCeny.Logic.Abstract;

namespace KsztaltowanieCeny.Logic.Models
{
    /// <summary>A node of the price-shaping tree; a plain TreeNode is the root above the discount groups.</summary>
    public class TreeNode : ITreeNode
    {
        public string Name { get; set; }
        public int ID { get; set; }
        public bool CzyNowa { get; set; }
        public ITreeNode Parent { get; private set; }
        public ObservableCollection<ITreeNode> Children { get; } = new ObservableCollection<ITreeNode>();

        /// <summary>Hangs the node under this one and returns it.</summary>
        public TreeNode Dodaj(TreeNode dziecko)
        {
            dziecko.Parent = this;
            Children.Add(dziecko);
            return dziecko;
        }
    }
}
