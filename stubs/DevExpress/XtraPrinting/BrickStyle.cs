// Stand-in for DevExpress.XtraPrinting.BrickStyle: colors, font, borders and text format of a brick.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class BrickStyle {
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
		public Color BorderColor { get; set; }
		public float BorderWidth { get; set; }
		public BrickBorderStyle BorderStyle { get; set; }
		public BorderDashStyle BorderDashStyle { get; set; }
		public BorderSide Sides { get; set; }
		public PaddingInfo Padding { get; set; }
		public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat();
	}
}
