using System.Drawing;

namespace SelroTro.MotoCls.ColorMarkerModel
{
    /// <summary>A colour marker of articles or customers: its fixed colour and its description.</summary>
    public class ColorMarker
    {
        public int ColorID { get; set; }
        public Color Color { get; set; }
        public string Description { get; set; }
    }
}
