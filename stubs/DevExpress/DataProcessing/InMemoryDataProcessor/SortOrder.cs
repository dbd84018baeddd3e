// Stand-in for DevExpress.DataProcessing.InMemoryDataProcessor.SortOrder: the direction of one sort of a window; taken over from a pivot sort order.
using DevExpress.XtraPivotGrid;
namespace DevExpress.DataProcessing.InMemoryDataProcessor {
	public struct SortOrder {
		readonly bool descending;
		SortOrder(bool descending) { this.descending = descending; }
		public static readonly SortOrder Ascending = new SortOrder(false);
		public static readonly SortOrder Descending = new SortOrder(true);
		public bool IsDescending { get { return descending; } }
		public static implicit operator SortOrder(PivotSortOrder order) { return new SortOrder(order == PivotSortOrder.Descending); }
		public override string ToString() { return descending ? "Descending" : "Ascending"; }
	}
}
