// Stand-in for DevExpress.PivotGrid.Printing.IPivotPrintAppearance: the members the parts call.
using System.Drawing;
namespace DevExpress.PivotGrid.Printing {
	public interface IPivotPrintAppearance {
		Font Font { get; }
	}
}
