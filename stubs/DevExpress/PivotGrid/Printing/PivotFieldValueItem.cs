// Stand-in for DevExpress.PivotGrid.Printing.PivotFieldValueItem: a field value header: its field, text and the last-level cells it spans.
namespace DevExpress.PivotGrid.Printing {
	public class PivotFieldValueItem {
		public PivotFieldItemBase Field { get; set; }
		public string DisplayText { get; set; }
		public int MinLastLevelIndex { get; set; }
		public int MaxLastLevelIndex { get; set; }
	}
}
