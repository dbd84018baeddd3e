// Stand-in for DevExpress.Utils.Paint.XPaint: text measuring the parts call.
using System;
using System.Drawing;
namespace DevExpress.Utils.Paint {
	public class XPaint {
		public Size CalcTextSizeInt(Graphics graphics, string text, Font font, StringFormat format, int maxWidth) {
			SizeF size = graphics.MeasureString(text ?? string.Empty, font, Math.Max(1, maxWidth), format);
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}
	}
}
