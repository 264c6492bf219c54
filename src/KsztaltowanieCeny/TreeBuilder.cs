/*
 * Turns the flat branch table into a tree with four levels: discount group, subgroup, rotation and
 * price interval. Each row walks down from the root. At each level it reuses the child with the
 * same number or creates one, and it stops at the first level whose number is DBNull. CreateTree
 * must run before TreeNode is read, and every call replaces the previous tree.
 */
using System;
using System.Data;
using System.Linq;
using KsztaltowanieCeny.Logic.Models;

namespace KsztaltowanieCeny.Logic.Service
{
    /// <summary>Builds the price-shaping tree from the branches BranchHandler reads.</summary>
    public class TreeBuilder
    {
        private readonly DataTable _branches;

        public TreeNode TreeNode { get; private set; }

        public TreeBuilder(DataTable branches)
        {
            _branches = branches;
        }

        public void CreateTree()
        {
            TreeNode = new TreeNode();
            foreach (DataRow r in _branches.Rows)
            {
                // The factory runs only when the group number is new, so the name and the "T" flag
                // come from the first row that carries that group.
                TreeNode grupa = Wezel(TreeNode, r["nr_grupy_rabatowej"], () => new DiscountGroup { Name = r["grupa"].ToString(), CzyNowa = r["grupa_nowa"].ToString() == "T" });
                // A row with no subgroup number still adds its group, which then has no children.
                if (r["nr_podgrupy"] is DBNull)
                    continue;
                TreeNode podgrupa = Wezel(grupa, r["nr_podgrupy"], () => new SubGroup { Name = r["podgrupa"].ToString(), CzyNowa = r["podgrupa_nowa"].ToString() == "T" });
                if (r["nr_rotacji"] is DBNull)
                    continue;
                TreeNode rotacja = Wezel(podgrupa, r["nr_rotacji"], () => new Rotation { Name = r["rotacja"].ToString() });
                if (!(r["nr_przedzialu"] is DBNull))
                    Wezel(rotacja, r["nr_przedzialu"], () => new PriceIntervals { PriceFrom = Convert.ToDecimal(r["cena_od"]), PriceTO = Convert.ToDecimal(r["cena_do"]) });
            }
        }

        /// <summary>The child of the parent with the id, added from the factory when it is not there yet.</summary>
        private static TreeNode Wezel(TreeNode rodzic, object id, Func<TreeNode> nowy)
        {
            int nr = Convert.ToInt32(id);
            // This is a linear search of the parent's children by ID. Its cost grows with the
            // number of siblings.
            TreeNode wezel = (TreeNode)rodzic.Children.FirstOrDefault(c => c.ID == nr);
            if (wezel == null)
            {
                wezel = rodzic.Dodaj(nowy());
                // The ID is set only on a newly created node; a reused node keeps the ID it
                // already has.
                wezel.ID = nr;
            }
            return wezel;
        }
    }
}
