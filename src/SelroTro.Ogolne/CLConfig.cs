using SelroTro.MotoDB;

namespace SelroTro.Ogolne
{
    /// <summary>Writes program-wide settings to the configuration table.</summary>
    public static class CLConfig
    {
        public static void ZapiszKlucz(string klucz, string wartosc)
        {
            Baza.Wykonaj("INSERT OR REPLACE INTO konfiguracja (klucz, wartosc) VALUES (@p0, @p1)", klucz, wartosc);
        }
    }
}
