/*
 * Defines the enum KolumnyLokalizacji, whose members Nazwa and ArtZerowe have the values 0 and 1.
 */
using System.Windows.Forms;

namespace SelroTro.Slowniki
{
    internal enum KolumnyLokalizacji { Nazwa, ArtZerowe }
}
