// Stand-in for DevExpress.XtraPrinting.Brick: a drawn element of a printed page.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class Brick {
		public RectangleF Rect { get; set; }
	}
}
