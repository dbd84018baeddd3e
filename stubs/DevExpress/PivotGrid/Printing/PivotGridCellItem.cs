// Stand-in for DevExpress.PivotGrid.Printing.PivotGridCellItem: a data cell's text.
namespace DevExpress.PivotGrid.Printing {
	public class PivotGridCellItem {
		public string Text { get; set; }
	}
}
