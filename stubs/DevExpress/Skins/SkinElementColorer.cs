// Stand-in for the skin element colourer: colour transforms.
using System;
using System.Drawing;
using System.Linq;
namespace DevExpress.Skins {
	public static class SkinElementColorer {
		public static Color ApplyColorTransform(Color color, System.Drawing.Imaging.ColorMatrix matrix) {
			// Only the diagonal scales are used here; the offsets and cross terms that a full
			// ColorMatrix transform applies are ignored.
			int r = (int)Math.Min(255, color.R * matrix.Matrix00), g = (int)Math.Min(255, color.G * matrix.Matrix11), b = (int)Math.Min(255, color.B * matrix.Matrix22);
			return Color.FromArgb(color.A, r, g, b);
		}
		public static SkinElementInfo PaintElementWithColor(SkinElementInfo info, Color color) { info.BackColor = color; return info; }
	}
}
