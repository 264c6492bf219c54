namespace SelroTro.Kontrahenci
{
    /// <summary>A customer (table kontrahenci) as the picker returns it: its id and short name.</summary>
    public class CLKontrahent
    {
        public int Kontr_id { get; }
        public string Skrot { get; }

        public CLKontrahent(int kontr_id, string skrot)
        {
            Kontr_id = kontr_id;
            Skrot = skrot;
        }
    }
}
