// Stand-in for DevExpress.Skins.SkinColor: the fore and back colors and font hints of a skin element.
using System.Drawing;
namespace DevExpress.Skins {
	public class SkinColor {
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public float FontSize { get; set; }
		public bool FontBold { get; set; }
		public Color GetForeColor() { return ForeColor; }
		public Color GetBackColor() { return BackColor; }
	}
}
