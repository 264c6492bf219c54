using System.Windows.Forms;
using Ogolne.Logika;
using ObiektyDanych;

namespace SelroTro.Slowniki
{
    /// <summary>
    /// Column order matters: Nazwa is 0 and ArtZerowe is 1, matching grid column indexes.
    /// </summary>
    internal enum KolumnyLokalizacji { Nazwa, ArtZerowe }
}
