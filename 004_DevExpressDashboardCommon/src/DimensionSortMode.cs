// Own type of DashboardCommon, missing from the fragment: what a dimension's values are sorted by (cast to PivotSortMode, so numbered like it).
namespace DevExpress.DashboardCommon {
	public enum DimensionSortMode { Value = 1, DisplayText = 2, Key = 3, ID = 4 }
}
