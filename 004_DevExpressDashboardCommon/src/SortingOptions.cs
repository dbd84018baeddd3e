// Own type of DashboardCommon, missing from the fragment: the sorting a dimension actually uses.
namespace DevExpress.DashboardCommon {
	public class SortingOptions {
		public SortingOptions(DimensionSortOrder sortOrder, DimensionSortMode? sortMode, Measure sortByMeasure) {
			SortOrder = sortOrder;
			SortMode = sortMode;
			SortByMeasure = sortByMeasure;
		}
		public DimensionSortOrder SortOrder { get; }
		public DimensionSortMode? SortMode { get; }
		public Measure SortByMeasure { get; }
	}
}
