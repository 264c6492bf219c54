namespace SelroTro.Ogolne.Dto.Slowniki
{
    /// <summary>An article attribute; a list box shows it by its name.</summary>
    public class AttributeDto
    {
        public int AttributeId { get; set; }
        public string AttributeName { get; set; }

        public override string ToString() => AttributeName;
    }
}
