using System.Collections.Generic;

namespace SelroTro.ModulBazowy
{
    /// <summary>The ERP modules loaded beside this one, by name (for example "Artykuly").</summary>
    public static class CLModuly
    {
        public static Dictionary<string, CLModul> ListaModulow { get; } = new Dictionary<string, CLModul>();
    }
}
