// Stand-in for DevExpress.PivotGrid.Printing.PivotFieldItemBase: a pivot field as printing sees it (its width).
namespace DevExpress.PivotGrid.Printing {
	public class PivotFieldItemBase {
		public int Width { get; set; }
	}
}
