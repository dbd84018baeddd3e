// Stand-in for DevExpress.Skins.SkinBorder: border colors and thin border widths of a skin element.
using System.Drawing;
namespace DevExpress.Skins {
	public class SkinBorder {
		public SkinBorder() { Thin = new SkinPaddingEdges(1); }
		public SkinPaddingEdges Thin { get; set; }
		public Color All { get; set; }
		public Color Left { get; set; }
		public Color GetLeft() { return Left.IsEmpty ? All : Left; }
	}
}
