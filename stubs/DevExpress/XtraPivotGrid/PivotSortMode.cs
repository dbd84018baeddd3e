// Stand-in for DevExpress.XtraPivotGrid.PivotSortMode: what a pivot field's values are sorted by (numbered after the dashboard's DimensionSortMode, which is cast to it).
namespace DevExpress.XtraPivotGrid {
	public enum PivotSortMode { Default = 0, Value = 1, DisplayText = 2, Key = 3, ID = 4, None = 5 }
}
