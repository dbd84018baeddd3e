// Stand-in for DevExpress.XtraPivotGrid.Data.PivotFieldItemCollection: the field items of a pivot, with the row tree and data field items.
using System.Collections.Generic;
using DevExpress.PivotGrid.Printing;
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotFieldItemCollection : List<PivotFieldItemBase> {
		public PivotFieldItemBase RowTreeFieldItem { get; set; } = new PivotFieldItemBase();
		public PivotFieldItemBase DataFieldItem { get; set; } = new PivotFieldItemBase();
	}
}
