// Stand-in for DevExpress.XtraPrinting.ITextBrick: a brick that shows text.
using System.Drawing;
namespace DevExpress.XtraPrinting {
	public interface ITextBrick : IVisualBrick {
		string Text { get; set; }
		Font Font { get; set; }
		Color ForeColor { get; set; }
		BrickStringFormat StringFormat { get; set; }
	}
}
