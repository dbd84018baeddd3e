// Stand-in for DevExpress.Utils.Paint.TextMeasurer: measures text with GDI+.
using System.Drawing;
namespace DevExpress.Utils.Paint {
	public class TextMeasurer {
		public SizeF MeasureString(string text, Font font, StringAlignment alignment, StringAlignment lineAlignment) {
			using(Bitmap bitmap = new Bitmap(1, 1))
			using(Graphics graphics = Graphics.FromImage(bitmap))
			using(StringFormat format = new StringFormat { Alignment = alignment, LineAlignment = lineAlignment })
				return graphics.MeasureString(text, font, PointF.Empty, format);
		}
	}
}
