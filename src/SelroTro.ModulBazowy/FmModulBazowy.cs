using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.ModulBazowy
{
    /// <summary>
    /// The window of an ERP module: its description for the host (name, version, kind, icon, code)
    /// and its texts. It previews keys, so the module's own KeyDown sees keys meant for its editors.
    /// </summary>
    public class FmModulBazowy : Form
    {
        protected CLKomunikaty Teksty = new CLKomunikaty();

        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public string Wersja { get; set; }
        public bool Instalacja { get; set; }
        public string TypModulu { get; set; }
        public Image Ikona { get; set; }
        public string Kod { get; set; }

        /// <summary>The module icons by name.</summary>
        public Dictionary<string, Image> ListaIkon { get; } = new Dictionary<string, Image> { { "Raport", new Bitmap(16, 16) } };

        public FmModulBazowy()
        {
            KeyPreview = true;
        }
    }
}
