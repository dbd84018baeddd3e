// Stand-in for DevExpress.Utils.Paint.XPaint: text measuring the parts call.
using System;
using System.Drawing;
namespace DevExpress.Utils.Paint {
	public class XPaint {
		public Size CalcTextSizeInt(Graphics graphics, string text, Font font, StringFormat format, int maxWidth) {
			SizeF size = graphics.MeasureString(text ?? string.Empty, font, Math.Max(1, maxWidth), format);
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}
		public void FillPolygon(Graphics g, Brush brush, Point[] points) { g.FillPolygon(brush, points); }
		public void FillPolygon(DevExpress.Utils.Drawing.GraphicsCache cache, Color color, Point[] points) { cache.Graphics.FillPolygon(cache.GetSolidBrush(color), points); }
		public static System.Drawing.Imaging.ColorMatrix GetColorMatrix(Color baseColor, Color newColor) {
			System.Drawing.Imaging.ColorMatrix m = new System.Drawing.Imaging.ColorMatrix();
			m.Matrix00 = baseColor.R == 0 ? 1 : newColor.R / (float)baseColor.R;
			m.Matrix11 = baseColor.G == 0 ? 1 : newColor.G / (float)baseColor.G;
			m.Matrix22 = baseColor.B == 0 ? 1 : newColor.B / (float)baseColor.B;
			return m;
		}
	}
}
