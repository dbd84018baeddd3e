// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: wraps a Graphics with its painter; pens and brushes made on demand and cached.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
	public class GraphicsCache : IDisposable {
		readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
		readonly Dictionary<Color, Pen> pens = new Dictionary<Color, Pen>();
		public GraphicsCache(Graphics graphics) { Graphics = graphics; ClipInfo = new GraphicsClip(this); }
		public Graphics Graphics { get; }
		public GraphicsClip ClipInfo { get; }
		public GraphicsPaint Paint { get; } = new GraphicsPaint();
		/// <summary>
		/// This is always false in this stub, so callers take their GDI+ branch; the library
		/// reports whether DirectX painting is active.
		/// </summary>
		public bool UseDirectXPaint { get { return false; } }
		public void FillRectangle(Color color, Rectangle bounds) {
			if(Graphics == null || color.IsEmpty) return;
			using(var brush = new SolidBrush(color)) Graphics.FillRectangle(brush, bounds);
		}
		public void FillRectangle(Brush brush, Rectangle bounds) { Graphics?.FillRectangle(brush, bounds); }
		public void FillRectangle(Brush brush, RectangleF bounds) { Graphics?.FillRectangle(brush, bounds); }
		public void DrawLine(Point p1, Point p2, Color color, int width) {
			if(Graphics == null) return;
			using(var pen = new Pen(color, width)) Graphics.DrawLine(pen, p1, p2);
		}
		public void DrawLine(float x1, float y1, float x2, float y2, Color color, int width) {
			if(Graphics == null) return;
			using(var pen = new Pen(color, width)) Graphics.DrawLine(pen, x1, y1, x2, y2);
		}
		public void DrawImage(Image image, Rectangle bounds) { if(image != null) Graphics?.DrawImage(image, bounds); }
		public void DrawImage(Image image, Rectangle destRect, Rectangle srcRect, System.Drawing.Imaging.ColorMatrix matrix) {
			if(Graphics == null || image == null) return;
			if(matrix == null) { Graphics.DrawImage(image, destRect, srcRect, GraphicsUnit.Pixel); return; }
			using(var attributes = new System.Drawing.Imaging.ImageAttributes()) {
				attributes.SetColorMatrix(matrix);
				Graphics.DrawImage(image, destRect, srcRect.X, srcRect.Y, srcRect.Width, srcRect.Height, GraphicsUnit.Pixel, attributes);
			}
		}
		public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format) { Graphics?.DrawString(text, font, brush, bounds, format); }
		public SizeF CalcTextSize(string text, Font font) {
			if(Graphics != null) return Graphics.MeasureString(text ?? string.Empty, font);
			return TextRenderer.MeasureText(text ?? string.Empty, font);
		}
		public Brush GetSolidBrush(Color color) { SolidBrush b; if(!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color); return b; }
		public Pen GetPen(Color color) { Pen p; if(!pens.TryGetValue(color, out p)) pens[color] = p = new Pen(color); return p; }
		public void DrawLine(Pen pen, Point a, Point b) { Graphics?.DrawLine(pen, a, b); }
		public void Dispose() {
			foreach(SolidBrush b in brushes.Values) b.Dispose();
			foreach(Pen p in pens.Values) p.Dispose();
			brushes.Clear(); pens.Clear();
		}
	}
}
