// Stand-in for DevExpress.XtraPivotGrid.Data.PivotVisualItemsData: whether data field headers are shown.
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotVisualItemsData {
		public bool IsDataFieldsVisible { get; set; }
		public bool GetIsDataFieldsVisible(bool isColumn) { return IsDataFieldsVisible; }
	}
}
