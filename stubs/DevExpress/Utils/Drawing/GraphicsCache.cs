// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: a Graphics with its painter, clip state and drawing shortcuts.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils.Paint;
namespace DevExpress.Utils.Drawing {
	public class GraphicsCache : IDisposable {
		public GraphicsCache(Graphics graphics) {
			Graphics = graphics;
			Paint = new XPaint();
			ClipInfo = new GraphicsClip(this);
		}
		public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
		public Graphics Graphics { get; private set; }
		public XPaint Paint { get; private set; }
		public GraphicsClip ClipInfo { get; private set; }
		public bool UseDirectXPaint { get { return false; } }
		public void FillRectangle(Color color, Rectangle bounds) {
			if(Graphics == null || color.IsEmpty) return;
			using(var brush = new SolidBrush(color)) Graphics.FillRectangle(brush, bounds);
		}
		public void FillRectangle(Brush brush, Rectangle bounds) { if(Graphics != null) Graphics.FillRectangle(brush, bounds); }
		public void FillRectangle(Brush brush, RectangleF bounds) { if(Graphics != null) Graphics.FillRectangle(brush, bounds); }
		public void DrawLine(Point p1, Point p2, Color color, int width) {
			if(Graphics == null) return;
			using(var pen = new Pen(color, width)) Graphics.DrawLine(pen, p1, p2);
		}
		public void DrawLine(float x1, float y1, float x2, float y2, Color color, int width) {
			if(Graphics == null) return;
			using(var pen = new Pen(color, width)) Graphics.DrawLine(pen, x1, y1, x2, y2);
		}
		public void DrawImage(Image image, Rectangle bounds) { if(image != null && Graphics != null) Graphics.DrawImage(image, bounds); }
		public void DrawImage(Image image, Rectangle destRect, Rectangle srcRect, ColorMatrix matrix) {
			if(Graphics == null || image == null) return;
			if(matrix == null) { Graphics.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel); return; }
			using(var attributes = new ImageAttributes()) {
				attributes.SetColorMatrix(matrix);
				Graphics.DrawImage(image, destRect, srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height, GraphicsUnit.Pixel, attributes);
			}
		}
		public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) { if(Graphics != null) Graphics.DrawString(text, font, brush, bounds, format); }
		public SizeF CalcTextSize(string text, Font font) {
			if(Graphics != null) return Graphics.MeasureString(text ?? string.Empty, font);
			return TextRenderer.MeasureText(text ?? string.Empty, font);
		}
		public void Dispose() { }
	}
}
