namespace SelroTro.Ogolne.Slowniki.Models
{
    /// <summary>A position's discounts together with the name its row shows.</summary>
    public class DiscoutGroupUnitName
    {
        public DiscoutGroupsUnit DiscoutGroupsUnit { get; set; }
        public string Name { get; set; }
    }
}
