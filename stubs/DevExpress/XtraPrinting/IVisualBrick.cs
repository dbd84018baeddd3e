// Stand-in for DevExpress.XtraPrinting.IVisualBrick: a brick with its own look.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public interface IVisualBrick {
		RectangleF Rect { get; set; }
		Color BackColor { get; set; }
		Color BorderColor { get; set; }
		float BorderWidth { get; set; }
		BorderSide Sides { get; set; }
		BrickStyle Style { get; set; }
		PaddingInfo Padding { get; set; }
	}
}
