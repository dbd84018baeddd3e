// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: a Graphics with its painter.
using System.Drawing;
using DevExpress.Utils.Paint;
using System;
using System.Collections.Generic;
namespace DevExpress.Utils.Drawing {
	public class GraphicsCache : IDisposable {
		public GraphicsCache(Graphics graphics) {
			Graphics = graphics;
			Paint = new XPaint();
		}
		public Graphics Graphics { get; private set; }
		public XPaint Paint { get; private set; }
		readonly Dictionary<Color, SolidBrush> brushes = new Dictionary<Color, SolidBrush>();
		readonly Dictionary<Color, Pen> pens = new Dictionary<Color, Pen>();
		public Brush GetSolidBrush(Color color) { SolidBrush b; if (!brushes.TryGetValue(color, out b)) brushes[color] = b = new SolidBrush(color); return b; }
		public Pen GetPen(Color color) { Pen p; if (!pens.TryGetValue(color, out p)) pens[color] = p = new Pen(color); return p; }
		public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
		public void FillRectangle(Color color, Rectangle r) { Graphics.FillRectangle(GetSolidBrush(color), r); }
		public void DrawLine(Pen pen, Point a, Point b) { Graphics.DrawLine(pen, a, b); }
		public void Dispose() { foreach (SolidBrush b in brushes.Values) b.Dispose(); foreach (Pen p in pens.Values) p.Dispose(); brushes.Clear(); pens.Clear(); }
	}
}
