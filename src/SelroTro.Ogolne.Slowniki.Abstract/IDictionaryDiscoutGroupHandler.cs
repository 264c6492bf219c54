using System.Collections.Generic;
using SelroTro.Ogolne.Slowniki.Models;

namespace SelroTro.Ogolne.Slowniki.Abstract
{
    /// <summary>Reads and stores the positions of the price-shaping discount tree.</summary>
    public interface IDictionaryDiscoutGroupHandler
    {
        /// <summary>Every stored position, the group-level ones first within each group.</summary>
        IEnumerable<DiscoutGroupsUnit> GetAll();

        /// <summary>Stores the position with its values, replacing what was stored under it.</summary>
        void SaveNew(DiscoutGroupsUnit unit);
    }
}
