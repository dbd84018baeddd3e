// Stand-in for DevExpress.XtraPivotGrid.Data.PivotGridOptionsViewBase: the view options the parts read.
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridOptionsViewBase {
		public PivotRowTotalsLocation RowTotalsLocation { get; set; }
	}
}
