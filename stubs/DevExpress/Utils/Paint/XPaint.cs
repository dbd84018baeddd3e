// Stand-in for DevExpress.Utils.Paint.XPaint: text measuring, polygon filling and image recoloring the parts call.
using System;
using System.Drawing;
using System.Drawing.Imaging;
namespace DevExpress.Utils.Paint {
	public class XPaint {
		public Size CalcTextSizeInt(Graphics graphics, string text, Font font, StringFormat format, int maxWidth) {
			SizeF size = graphics.MeasureString(text ?? string.Empty, font, Math.Max(1, maxWidth), format);
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}
		public void FillPolygon(Graphics g, Brush brush, Point[] points) { g.FillPolygon(brush, points); }
		public void FillPolygon(DevExpress.Utils.Drawing.GraphicsCache cache, Color color, Point[] points) { cache.Graphics.FillPolygon(cache.GetSolidBrush(color), points); }
		/// <summary>A matrix that turns the color from into the color to (scaling each channel).</summary>
		public static ColorMatrix GetColorMatrix(Color from, Color to) {
			float Ratio(byte a, byte b) { return a == 0 ? 1f : b / (float)a; }
			var m = new ColorMatrix();
			m.Matrix00 = Ratio(from.R, to.R);
			m.Matrix11 = Ratio(from.G, to.G);
			m.Matrix22 = Ratio(from.B, to.B);
			return m;
		}
	}
}
