// Stand-in for DevExpress.XtraPivotGrid.Data.PivotGridData: the members the parts call (fields, field items, view options, visual items).
using System.Collections;
namespace DevExpress.XtraPivotGrid.Data {
	public class PivotGridData {
		public PivotGridFieldCollectionBase Fields { get; } = new PivotGridFieldCollectionBase();
		public PivotGridOptionsOLAP OptionsOLAP { get; } = new PivotGridOptionsOLAP();
		public DevExpress.Data.IPivotGridDataSource PivotDataSource { get; set; }
		public PivotFieldItemCollection FieldItems { get; } = new PivotFieldItemCollection();
		public PivotGridOptionsViewBase OptionsView { get; } = new PivotGridOptionsViewBase();
		public PivotVisualItemsBase VisualItems { get; } = new PivotVisualItemsBase();
	}
}
