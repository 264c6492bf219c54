/*
 * Rebuilds the stored discount-group dictionary from the contents of a tree list view. Units walks
 * every item of the view, including nested ones, and collects the DiscoutGroupsUnit held in each
 * item's Tag. Along the way it also reads profile rows from the source and converts them into
 * ProfileDiscoutDTO objects. FinishSynchronization then clears every stored position through the
 * source and saves each collected unit through the handler.
 */
using KsztaltowanieCeny.Logic.Abstract;
using KsztaltowanieCeny.Logic.Models;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe.Abstract;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe.DictionarySynchronizationDBHanlder;
using SelroTro.ObiektyDanych.Slowniki.DiscoutGroups;
using SelroTro.Ogolne.Slowniki.Abstract;
using SelroTro.Ogolne.Slowniki.Models;
using System.Collections.Generic;
using System.Linq;

namespace SelroTro.Slowniki.DiscoutGroups
{
    public class DictionarySynchronization
    {
        private readonly IDictionaryDiscoutGroupHandler _dictionaryHandler;
        private readonly IDictionaryDiscoutGroupSource _dictionarySource;
        
        public DictionarySynchronization(IDictionaryDiscoutGroupHandler dictionaryHandler, IDictionaryDiscoutGroupSource dictionarySource)
        {
            this._dictionaryHandler = dictionaryHandler;
            this._dictionarySource = dictionarySource;
        }

        /// <summary>
        /// Units are read from the view before RemoveAllPositions runs. After this call the stored
        /// positions are replaced by exactly the units the view's item tags hold.
        /// </summary>
        public void FinishSynchronization(ref ContainerListView clv)
        {
            var units = Units(clv);
            _dictionarySource.RemoveAllPositions();
            units.ForEach(f => _dictionaryHandler.SaveNew(f));
        }

        public List<DiscoutGroupsUnit> Units(ContainerListView ctv)
        {
            List<ProfileDiscoutDTO> profileDiscoutDTOs = ConverToProfiles(_dictionarySource.GetProfiles());
            return MergeRawObjects(ref ctv, ref profileDiscoutDTOs);
        }

        private List<DiscoutGroupsUnit> MergeRawObjects(ref ContainerListView ctv, ref List<ProfileDiscoutDTO> profileDiscoutDTOs)
        {
            List<DiscoutGroupsUnit> convertedUnits = new List<DiscoutGroupsUnit>(); 
            foreach (ContainerListViewItem mainEl in ctv.Items)
            {
                AddSinglePositionsToUnitList(mainEl, ref convertedUnits, ref profileDiscoutDTOs);
            }
            return convertedUnits;
        }

        /// <summary>
        /// The walk is depth-first with each parent before its children: a node with children adds
        /// its own tag and then recurses, so the list order follows the tree. A Tag that is not a
        /// DiscoutGroupsUnit is added as a null entry.
        /// </summary>
        private void AddSinglePositionsToUnitList(ContainerListViewItem el, ref List<DiscoutGroupsUnit> result, ref List<ProfileDiscoutDTO> profileDiscoutDTOs)
        {
            if (el.Items != null && el.Items.Count > 0) {
                result.Add(el.Tag as DiscoutGroupsUnit);
                foreach (ContainerListViewItem item in el.Items) {
                    AddSinglePositionsToUnitList(item, ref result, ref profileDiscoutDTOs);
                }
            } else {   
                result.Add(el.Tag as DiscoutGroupsUnit);
            }
        }

        private List<ProfileDiscoutDTO> ConverToProfiles(IList<dynamic> d)
        {
            // Each dynamic row must expose nr_grupy_rabatowej, nr_profilu (castable to int) and
            // wartosc. Because the rows are dynamic, a missing member only fails at runtime.
            return d.Select(s => new ProfileDiscoutDTO(s.nr_grupy_rabatowej, (int)s.nr_profilu
                            , ConvertToFloat(s.wartosc))).ToList();
        }       

        /// <summary>
        /// Null gives 0. Text that float.TryParse rejects also gives 0, because res is left at its
        /// default. Parsing uses the current culture, so "12,5" reads as 12.5 only where the comma
        /// is the decimal separator.
        /// </summary>
        private float ConvertToFloat(dynamic s)
        {
            if (s == null) {
                return 0.0f;
            }
            float res;
            float.TryParse(s.ToString(), out res);
            return res;
        }
    }
}
