using SelroTro.ObiektyDanych;

namespace KsztaltowanieCeny.UI.Helpers
{
    /// <summary>The user the price-shaping windows work for: the logged-in user.</summary>
    public class CurrentUserProvider
    {
        public int CurrentUserId => CLUzytkownik.Uzytkownik.NrUzytkownika;
    }
}
