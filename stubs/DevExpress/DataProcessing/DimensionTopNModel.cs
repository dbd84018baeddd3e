// Stand-in for DevExpress.DataProcessing.DimensionTopNModel: the top N values of a dimension by a measure.
using DevExpress.XtraPivotGrid;
namespace DevExpress.DataProcessing {
	public class DimensionTopNModel {
		public DimensionTopNModel(DimensionModel dimensionModel) { DimensionModel = dimensionModel; }
		public DimensionModel DimensionModel { get; }
		public bool TopNEnabled { get; set; }
		public int TopNCount { get; set; }
		public bool TopNShowOthers { get; set; }
		public MeasureModel TopNMeasure { get; set; }
		public PivotSortOrder TopNDirection { get; set; }
	}
}
