// Stand-in for DevExpress.XtraPivotGrid.Data.PivotVisualItemsBase: the visual items of a pivot (their data).
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotVisualItemsBase {
		public PivotVisualItemsData ItemsData { get; } = new PivotVisualItemsData();
	}
}
