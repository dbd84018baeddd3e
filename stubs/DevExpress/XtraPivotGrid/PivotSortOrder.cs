// Stand-in for DevExpress.XtraPivotGrid.PivotSortOrder: the sort direction of a pivot field.
namespace DevExpress.XtraPivotGrid {
	public enum PivotSortOrder { Ascending, Descending }
}
