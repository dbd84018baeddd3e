// Stand-in for DevExpress.XtraPrinting.IBrickGraphics.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public interface IBrickGraphics {
		Brick DrawBrick(IVisualBrick brick, RectangleF rect);
	}
}
