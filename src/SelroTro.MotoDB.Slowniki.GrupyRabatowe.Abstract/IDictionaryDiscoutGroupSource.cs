using System.Collections.Generic;

namespace SelroTro.MotoDB.Slowniki.GrupyRabatowe.Abstract
{
    /// <summary>The stored data a dictionary synchronisation starts from and clears.</summary>
    public interface IDictionaryDiscoutGroupSource
    {
        /// <summary>Deletes every position of the price-shaping tree with its values.</summary>
        void RemoveAllPositions();

        /// <summary>The plain group–profile values, as rows with nr_grupy_rabatowej, nr_profilu and wartosc.</summary>
        IList<dynamic> GetProfiles();
    }
}
