namespace SelroTro.MotoDB.Slowniki.GrupyRabatowe.DictionarySynchronizationDBHanlder
{
    /// <summary>One plain group–profile value read for a dictionary synchronisation.</summary>
    public class ProfileDiscoutDTO
    {
        public float Wartosc { get; }

        public ProfileDiscoutDTO(int nrGrupyRabatowej, int nrProfilu, float wartosc)
        {
            Wartosc = wartosc;
        }
    }
}
