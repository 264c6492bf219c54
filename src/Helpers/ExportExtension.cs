/*
 * Flattens a tree list view into a dictionary that maps each item's ">"-joined text path to the
 * DiscoutGroupsUnit in its Tag. Parents are added before their children.
 */
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne.Slowniki.Models;
using System.Collections.Generic;
using System.Linq;

namespace SelroTro.Slowniki.Helpers
{
    public static class ExportExtension 
    {
        public static IDictionary<string, DiscoutGroupsUnit> SelectPosition(this ContainerListView clv)
        {
            Dictionary<string, DiscoutGroupsUnit> result = new Dictionary<string, DiscoutGroupsUnit> ();
            foreach (ContainerListViewItem item in clv.Items) {
                ForeachTreeRecursive(item, ref result);
            }
            return result;
        }
        
        /// <summary>
        /// A duplicate path makes Dictionary.Add throw, and a Tag of another type fails the cast.
        /// Children are prefixed with result.Last().Key, read right after this item's entry is
        /// added: for item B under A that key is "A&gt;B", so child C is stored as "A&gt;B&gt;C".
        /// </summary>
        private static void ForeachTreeRecursive(ContainerListViewItem it, ref Dictionary<string, DiscoutGroupsUnit> result, string addPrevious=null)
        {
            if (!string.IsNullOrEmpty(addPrevious)) {
                result.Add(addPrevious + ">" + it.Text, (DiscoutGroupsUnit)it.Tag);
            } else {
                result.Add(it.Text, (DiscoutGroupsUnit)it.Tag);
            }
            if (it.Items.Count > 0) {
                string pref = result.Last().Key;
                foreach (ContainerListViewItem item in it.Items) {
                    ForeachTreeRecursive(item, ref result, pref);
                }
            }
        }
    }
       
}
