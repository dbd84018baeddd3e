// Stand-in for DevExpress.Utils.Paint.XPaint: text measuring, filling and recolored image drawing the parts call.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.Utils.Drawing;
namespace DevExpress.Utils.Paint {
	public class XPaint {
		public Size CalcTextSizeInt(Graphics graphics, string text, Font font, StringFormat format, int maxWidth) {
			SizeF size = graphics.MeasureString(text ?? string.Empty, font, Math.Max(1, maxWidth), format);
			return new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
		}
		public void FillRectangle(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds) {
			if(appearance != null) cache.FillRectangle(appearance.BackColor, bounds);
		}
		public void DrawImageWithColorMatrix(Graphics graphics, Image image, Rectangle destRect, Rectangle srcRect, ColorMatrix matrix) {
			if(graphics == null || image == null) return;
			using(var attributes = new ImageAttributes()) {
				attributes.SetColorMatrix(matrix);
				graphics.DrawImage(image, destRect, srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height, GraphicsUnit.Pixel, attributes);
			}
		}
		/// <summary>A matrix that turns the color from into the color to (scaling each channel).</summary>
		public static ColorMatrix GetColorMatrix(Color from, Color to) {
			var matrix = new ColorMatrix();
			matrix.Matrix00 = Ratio(from.R, to.R);
			matrix.Matrix11 = Ratio(from.G, to.G);
			matrix.Matrix22 = Ratio(from.B, to.B);
			return matrix;
		}
		static float Ratio(byte from, byte to) { return from == 0 ? 1f : to / (float)from; }
	}
}
