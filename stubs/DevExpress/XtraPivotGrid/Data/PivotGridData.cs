// Stand-in for DevExpress.XtraPivotGrid.Data.PivotGridData: the members the parts call (fields, field items, view options, visual items).
using System.Collections;
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridData {
		public IList Fields { get; } = new ArrayList();
		public PivotFieldItemCollection FieldItems { get; } = new PivotFieldItemCollection();
		public PivotGridOptionsViewBase OptionsView { get; } = new PivotGridOptionsViewBase();
		public PivotVisualItemsBase VisualItems { get; } = new PivotVisualItemsBase();
	}
}
