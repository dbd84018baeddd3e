// Stand-in for DevExpress.XtraPivotGrid.Data.PivotGridFieldUISetWidthAction: sets a field's width.
using DevExpress.PivotGrid.Printing;
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridFieldUISetWidthAction {
		readonly PivotFieldItemBase field;
		public PivotGridFieldUISetWidthAction(PivotFieldItemBase field, PivotGridData data) {
			this.field = field;
			Data = data;
		}
		public PivotGridData Data { get; }
		public void SetWidth(int width) { field.Width = width; }
	}
}
