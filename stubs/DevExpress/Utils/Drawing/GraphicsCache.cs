// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: a Graphics with its painter.
using System.Drawing;
using DevExpress.Utils.Paint;
namespace DevExpress.Utils.Drawing {
	public class GraphicsCache {
		public GraphicsCache(Graphics graphics) {
			Graphics = graphics;
			Paint = new XPaint();
		}
		public Graphics Graphics { get; private set; }
		public XPaint Paint { get; private set; }
	}
}
