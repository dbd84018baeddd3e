// Stand-in for DevExpress.XtraPrinting.BrickGraphics: a page surface that places bricks.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class BrickGraphics : IBrickGraphics {
		public bool DeviceIndependentPixel { get; set; }
		public SizeF ClientPageSize { get; set; }
		public GraphicsUnit PageUnit { get; set; }
		public Color PageBackColor { get; set; } = Color.White;
		/// <summary>
		/// Only sets Rect; DevExpress's version also places the brick.
		/// </summary>
		public Brick DrawBrick(Brick brick, RectangleF rect) {
			brick.Rect = rect;
			return brick;
		}
		Brick IBrickGraphics.DrawBrick(IVisualBrick brick, RectangleF rect) {
			brick.Rect = rect;
			return brick as Brick;
		}
	}
}
