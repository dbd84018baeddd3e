/*
 * Drawing helpers: a contrasting color, a font size that fills a rectangle, and flattening a
 * semi-transparent color over a background.
 */
using DevExpress.Utils.Paint;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
namespace DevExpress.XtraTreeMap.Native {
	public static class GraphicUtils {
		public static Color XorColor(Color color) {
			// Mid-gray colors (each channel 110–150) invert to another mid-gray, so white is
			// returned for contrast. For example, 128,128,128 would invert to 127,127,127.
			if(IsGrayColor(color))
				return Color.White;
			return Color.FromArgb(255, color.R ^ 255, color.G ^ 255, color.B ^ 255);
		}
		static bool IsGrayColor(Color c) {
			return (IsGrayComponent(c.R)) && (IsGrayComponent(c.G)) && (IsGrayComponent(c.B));
				}
		static bool IsGrayComponent(int colorComponent) {
			return (colorComponent >= 110) && (colorComponent <= 150);
		}
		public static float CalcFontEmSize(TextMeasurer textMeasurer, RectangleF bounds, string text, FontFamily family, StringAlignment alignment, StringAlignment lineAlignment) {
			if(text == "")
				return 0.0f;
			// The text is measured at a 300 em reference size, then scaled by the limiting
			// dimension. Example: text 600x300 in 100x100 bounds gives a bounds ratio of 1, above
			// 0.5, so width limits and the size is 300*100/600 = 50.
			float defEmSize = 300f;
			using(Font fntTest = new Font(family, defEmSize)) {
				SizeF measure = textMeasurer.MeasureString(text, fntTest, alignment, lineAlignment);
				if((bounds.Height / bounds.Width) > (measure.Height / measure.Width))
					defEmSize = defEmSize * bounds.Width / measure.Width;
				else
					defEmSize = defEmSize * bounds.Height / measure.Height;
			}
			return defEmSize;
		}
		public static Color ApplyTransparency(Color backColor, Color forwardColor) {
			// rate is the background's share: an opaque forward color (A=255) gives 0 and returns
			// the forward color unchanged, while A=0 returns the background's RGB.
			double rate = (255 - forwardColor.A) / 255d;
			byte newR = (byte)(forwardColor.R + (backColor.R - forwardColor.R) * rate);
			byte newG = (byte)(forwardColor.G + (backColor.G - forwardColor.G) * rate);
			byte newB = (byte)(forwardColor.B + (backColor.B - forwardColor.B) * rate);
			return Color.FromArgb(255, newR, newG, newB);
		}
	}
}
