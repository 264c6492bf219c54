using System;
using KsztaltowanieCeny.Logic.Abstract;
using KsztaltowanieCeny.Logic.Models;

namespace SelroTro.Kontrahenci.DiscoutGroups.Helpers
{
    /// <summary>Reads where a node sits in the price-shaping tree.</summary>
    public static class TreeNodeHelpers
    {
        /// <summary>(discount group, sub-group, rotation, price interval) ids of the node and its parents; 0 for a level below the node.</summary>
        public static Tuple<int, int, int, int> DecodeTreeNode(ITreeNode node)
        {
            int[] id = new int[4];
            for (ITreeNode n = node; n != null; n = n.Parent)
            {
                int poziom = n is DiscountGroup ? 0 : n is SubGroup ? 1 : n is Rotation ? 2 : n is PriceIntervals ? 3 : -1;
                if (poziom >= 0)
                    id[poziom] = n.ID;
            }
            return Tuple.Create(id[0], id[1], id[2], id[3]);
        }
    }
}
