using System;
using System.Collections.Generic;

namespace SelroTro.Ogolne.Slowniki.Models
{
    /// <summary>
    /// The stored discounts of one position of the price-shaping tree: its minimum margin, its set
    /// markup and its value in each discount profile.
    /// </summary>
    public class DiscoutGroupsUnit
    {
        public DiscoutGroupPosition Position { get; set; }
        public decimal MinMargin { get; set; }
        public float DefaultValue { get; set; }
        public List<DiscoutGroupValues> PositionValues { get; set; } = new List<DiscoutGroupValues>();
        public bool CzyNowa { get; set; }

        /// <summary>
        /// Where the position sits in the tree: discount group, sub-group, rotation, price interval
        /// (0 for a level below the position). It equals a Tuple of the same four ids.
        /// </summary>
        public class DiscoutGroupPosition
        {
            public int DiscoutGroupId { get; set; }
            public int SubGroupId { get; set; }
            public int RotationId { get; set; }
            public int PriceIntervalId { get; set; }

            private Tuple<int, int, int, int> Klucz => Tuple.Create(DiscoutGroupId, SubGroupId, RotationId, PriceIntervalId);

            public override bool Equals(object obj) => Klucz.Equals((obj as DiscoutGroupPosition)?.Klucz ?? obj);

            public override int GetHashCode() => Klucz.GetHashCode();
        }

        /// <summary>The discount of the position in one profile.</summary>
        public class DiscoutGroupValues
        {
            public int ProfileId { get; set; }
            public float Value { get; set; }
        }
    }
}
