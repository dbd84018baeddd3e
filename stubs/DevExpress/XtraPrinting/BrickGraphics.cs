// Stand-in for DevExpress.XtraPrinting.BrickGraphics: a page surface that collects bricks.
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class BrickGraphics : IBrickGraphics {
		readonly List<Brick> bricks = new List<Brick>();
		public bool DeviceIndependentPixel { get; set; }
		public SizeF ClientPageSize { get; set; }
		public GraphicsUnit PageUnit { get; set; }
		public IList<Brick> Bricks { get { return bricks; } }
		public Brick DrawBrick(Brick brick, RectangleF rect) {
			brick.Rect = rect;
			bricks.Add(brick);
			return brick;
		}
	}
}
