namespace SelroTro.Ogolne.Models
{
    /// <summary>An article named by its prefix and index, as the lists of articles show it.</summary>
    public class Article
    {
        public string Prefiks { get; set; }
        public string Indeks { get; set; }
    }
}
