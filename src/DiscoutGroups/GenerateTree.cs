/*
 * Fills a tree list view from a tree of ITreeNode elements and writes discount figures into each
 * row. CreateTree adds one item per node and builds the children before filling that item's own
 * cells. FillDiscountsCells decodes the node into a four-part position and looks for the matching
 * unit in the given list. If none matches, it takes the enclosing discount group's unit, loaded
 * through the static handler. The chosen figures are copied into a new DiscoutGroupsUnit stored in
 * the item's Tag, which DictionarySynchronization and ExportExtension read back.
 */
using KsztaltowanieCeny.Logic.Abstract;
using KsztaltowanieCeny.Logic.Models;
using SelroTro.Komponenty.TreeList;
using SelroTro.Kontrahenci.DiscoutGroups.Helpers;
using SelroTro.ObiektyDanych.Slowniki.DiscoutGroups;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Slowniki.Abstract;
using SelroTro.Ogolne.Slowniki.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace SelroTro.Slowniki.DiscoutGroups
{
    public class GenerateTree
    {
        public bool ShouldBeSavedInDb { get; set; }
        /// <summary>
        /// Because this field is static, constructing another GenerateTree replaces the handler
        /// that GetParentValue uses in every instance.
        /// </summary>
        private static IDictionaryDiscoutGroupHandler _source;
        public GenerateTree(IDictionaryDiscoutGroupHandler source)
        {            
            _source = source;
        }
        public void CreateTree(ContainerListViewItemCollection list, ObservableCollection<ITreeNode> node, List<DiscoutGroupsUnit> units,
            ContainerListViewColumnHeaderCollection clvColumns)
        {
            foreach (ITreeNode element in node) 
            {
                var lvi = list.Add(element.Name);
                lvi.Id = element.ID;
                // Nodes flagged as new are drawn in blue.
                if (element.CzyNowa) 
                { 
                    lvi.ForeColor = System.Drawing.Color.Blue;
                }
                if (element.Children.Count > 0) {
                    CreateTree(lvi.Items, element.Children, units, clvColumns);
                }
                FillDiscountsCells(ref lvi, ref units, element, ref clvColumns);
            }
        }

        private void FillDiscountsCells(ref ContainerListViewItem lvi, ref List<DiscoutGroupsUnit> units, 
            ITreeNode node, ref ContainerListViewColumnHeaderCollection clvColumns)
        {
            var result = TreeNodeHelpers.DecodeTreeNode(node);
            DiscoutGroupsUnit findInDatabase = units
                .FirstOrDefault(f => f.Position.Equals(result));
            // GetParentValue climbs Parent links up to a DiscountGroup node, so a subgroup or
            // interval without its own entry shows its group's figures. The result can still be
            // null if the group has no unit either.
            if (findInDatabase is null) {
                //If this value does not exist - set parence top values.
                findInDatabase = GetParentValue(node);
            }
            // SubItems[0] holds the item's own text. An unnamed price-interval node gets a
            // generated "cena od X do Y " label, and any other unnamed node gets an empty string.
            lvi.SubItems[0].Text = string.IsNullOrEmpty(node.Name) ? GetPriceIntervalName(node) : node.Name;
            CreateTag(lvi, result, findInDatabase);
            // Only columns whose Tag is an int are treated as profile columns. Each one shows the
            // unit's value for that profile to two decimals, or 0.00 when the unit or the value is
            // missing.
            for (int i = 0; i < clvColumns.Count; i++) {
                int profileId = TryToGetProfileId(clvColumns[i]);
                if (profileId != -1) {
                    if (findInDatabase != null) {
                        var element = findInDatabase.PositionValues
                        .FirstOrDefault(f => f.ProfileId == profileId);
                        lvi.SubItems[i].Text = element != null ? element.Value.ToString("#0.00") : "0.00"; 
                    } else {
                        lvi.SubItems[i].Text = "0.00"; 
                    }
                }
            }
            // The last two columns hold the minimum margin and the default value. In Marza mode
            // the stored default is converted before display, e.g. DefaultValue 25 gives 25 / (25
            // + 100) * 100 = 20.00.
            lvi.SubItems[clvColumns.Count - 2].Text = findInDatabase == null ? "0.00" : findInDatabase.MinMargin.ToString("#0.00");
            if (CLOgolne.MarzaNarzut == MarzaNarzut.Marza) {
                lvi.SubItems[clvColumns.Count - 1].Text = findInDatabase == null ? "0.00" : 
                    Math.Round(Convert.ToDouble(findInDatabase.DefaultValue) / (Convert.ToDouble(findInDatabase.DefaultValue) + 100.0f) * 100.0f, 2).ToString("#0.00");
            } else {   
                lvi.SubItems[clvColumns.Count - 1].Text = findInDatabase == null ? "0.00" : findInDatabase.DefaultValue.ToString("#0.00"); 
            }
        }

        /// <summary>
        /// Position always comes from the decoded node, even when the figures were inherited from
        /// the parent group. PositionValues refers to the same list as the source unit.
        /// </summary>
        private static void CreateTag(ContainerListViewItem lvi, Tuple<int, int, int, int> result, DiscoutGroupsUnit dg)
        {
            lvi.Tag = new DiscoutGroupsUnit
            {
                Position = new DiscoutGroupsUnit.DiscoutGroupPosition
                {
                    DiscoutGroupId = result.Item1,
                    SubGroupId = result.Item2,
                    RotationId = result.Item3,
                    PriceIntervalId = result.Item4
                },
                MinMargin = dg == null ? 0m : dg.MinMargin,
                DefaultValue = dg == null ? 0f : dg.DefaultValue,
                PositionValues = dg == null ? new List<DiscoutGroupsUnit.DiscoutGroupValues>(0) : dg.PositionValues,
                CzyNowa = dg == null ? false : dg.CzyNowa
            };

        }

        /// <summary>
        /// Walks up Parent links until it reaches a DiscountGroup. It then looks that group's ID up
        /// among all units loaded through the static handler.
        /// </summary>
        private DiscoutGroupsUnit GetParentValue(ITreeNode node)
        {
            DiscountGroup group = node as DiscountGroup;
            if (group != null)
            {
                return DictionaryDiscoutGroup.GetDiscoutGroupsUnit(_source).FirstOrDefault(f => f.Position.DiscoutGroupId == group.ID);
            }
            return GetParentValue(node.Parent);
        }

        private string GetPriceIntervalName(ITreeNode node)
        {
            string priceInterval = string.Empty;
            PriceIntervals interval = node as PriceIntervals;
            if (interval != null) {
                priceInterval = string.Format("cena od {0} do {1} ", interval.PriceFrom, interval.PriceTO);
            }

            return priceInterval;
        }

        /// <summary>
        /// Returns -1 for a column without an int Tag, and FillDiscountsCells skips such columns.
        /// </summary>
        private static int TryToGetProfileId(ContainerListViewColumnHeader col)
        {
            int result = -1;
            if (col.Tag != null) {
                if (col.Tag is int) {
                    return (int)col.Tag;
                }
            }

            return result;
        }
    }
}
