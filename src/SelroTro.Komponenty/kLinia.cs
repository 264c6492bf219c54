using System.Windows.Forms;

namespace SelroTro.Komponenty
{
    /// <summary>A separator line: a thin control filled with its BackColor.</summary>
    public class kLinia : Control
    {
    }
}
