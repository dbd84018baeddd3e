// Stand-in for DevExpress.Utils.Text.TextUtils: the members the parts call (GDI+ measurement).
using System;
using System.Drawing;
namespace DevExpress.Utils.Text {
	public static class TextUtils {
		public static Size GetStringSize(Graphics graphics, string text, Font font) {
			SizeF size = graphics.MeasureString(text ?? string.Empty, font);
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}
		public static int GetFontAscentHeight(Graphics graphics, Font font) {
			FontFamily family = font.FontFamily;
			return (int)Math.Ceiling(font.GetHeight(graphics) * family.GetCellAscent(font.Style) / family.GetLineSpacing(font.Style));
		}
	}
}
