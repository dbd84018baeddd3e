// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: a Graphics with its painter, and cached solid brushes.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils.Paint;
namespace DevExpress.Utils.Drawing {
	public class GraphicsCache : IDisposable {
		readonly Dictionary<Color, Brush> brushes = new Dictionary<Color, Brush>();
		public GraphicsCache(Graphics graphics) {
			Graphics = graphics;
			Paint = new XPaint();
		}
		public Graphics Graphics { get; private set; }
		public XPaint Paint { get; private set; }
		public Brush GetSolidBrush(Color color) { Brush b; if(!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color); return b; }
		public void FillRectangle(Brush brush, Rectangle rect) { Graphics.FillRectangle(brush, rect); }
		public void DrawString(string text, Font font, Brush brush, Rectangle rect, StringFormat format) { Graphics.DrawString(text, font, brush, rect, format); }
		public void DrawImage(Image image, Rectangle rect) { if(image != null) Graphics.DrawImage(image, rect); }
		public void Dispose() { foreach(var b in brushes.Values) b.Dispose(); brushes.Clear(); }
	}
}
