// Stand-in for DevExpress.DataProcessing.DimensionSortModel: how a dimension of a slice is sorted (mode, direction, optionally by a measure).
using DevExpress.XtraPivotGrid;
namespace DevExpress.DataProcessing {
	public class DimensionSortModel {
		public DimensionSortModel(DimensionModel sortedDimension) { SortedDimension = sortedDimension; }
		public DimensionModel SortedDimension { get; }
		public PivotSortMode SortMode { get; set; }
		public PivotSortOrder SortOrder { get; set; }
		public DimensionSortByMeasureModel SortByMeasure { get; set; }
	}
}
