// Own type of DashboardCommon, missing from the fragment: the sort order of a dimension (None, Ascending, Descending); it is handed to the pivot sort order of a sort model, so it converts to it.
using DevExpress.XtraPivotGrid;
namespace DevExpress.DashboardCommon {
	public struct DimensionSortOrder {
		readonly int value;
		DimensionSortOrder(int value) { this.value = value; }
		public static readonly DimensionSortOrder None = new DimensionSortOrder(0);
		public static readonly DimensionSortOrder Ascending = new DimensionSortOrder(1);
		public static readonly DimensionSortOrder Descending = new DimensionSortOrder(2);
		public static bool operator ==(DimensionSortOrder left, DimensionSortOrder right) { return left.value == right.value; }
		public static bool operator !=(DimensionSortOrder left, DimensionSortOrder right) { return left.value != right.value; }
		public static implicit operator PivotSortOrder(DimensionSortOrder order) { return order == Descending ? PivotSortOrder.Descending : PivotSortOrder.Ascending; }
		public override bool Equals(object obj) { return obj is DimensionSortOrder && ((DimensionSortOrder)obj).value == value; }
		public override int GetHashCode() { return value; }
		public override string ToString() { return value == 0 ? "None" : value == 1 ? "Ascending" : "Descending"; }
	}
}
