// Stand-in for DevExpress.XtraPrinting.VisualBrick: a brick whose look is kept in a BrickStyle.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class VisualBrick : Brick, IVisualBrick {
		BrickStyle style = new BrickStyle();
		public BrickStyle Style { get { return style; } set { style = value ?? new BrickStyle(); } }
		public Color BackColor { get { return style.BackColor; } set { style.BackColor = value; } }
		public Color BorderColor { get { return style.BorderColor; } set { style.BorderColor = value; } }
		public float BorderWidth { get { return style.BorderWidth; } set { style.BorderWidth = value; } }
		public BrickBorderStyle BorderStyle { get { return style.BorderStyle; } set { style.BorderStyle = value; } }
		public BorderSide Sides { get { return style.Sides; } set { style.Sides = value; } }
		public PaddingInfo Padding { get { return style.Padding; } set { style.Padding = value; } }
		public BrickModifier Modifier { get; set; }
	}
}
