// Stand-in for DevExpress.XtraPrinting.TextBrick: a brick that shows text in its style.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public class TextBrick : VisualBrick, ITextBrick {
		public string Text { get; set; }
		public object TextValue { get; set; }
		public string TextValueFormatString { get; set; }
		public Font Font { get { return Style.Font; } set { Style.Font = value; } }
		public Color ForeColor { get { return Style.ForeColor; } set { Style.ForeColor = value; } }
		public BrickStringFormat StringFormat { get { return Style.StringFormat; } set { Style.StringFormat = value; } }
	}
}
