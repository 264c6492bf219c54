using System.Collections.Generic;
using System.Data;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Cache of the supplier prefixes, keyed by prefix, shared by the program's modules.</summary>
    public static class Prefiksy
    {
        private static Dictionary<string, CLPrefiks> prefiksy;

        public static void OdswiezPrefiksy()
        {
            prefiksy = new Dictionary<string, CLPrefiks>();
            foreach (DataRow dr in new ZWArtykul().ZwrocTabelePrefiks().Rows)
            {
                CLPrefiks prefiks = new CLPrefiks(dr);
                prefiksy[prefiks.Prefiks] = prefiks;
            }
        }
    }
}
