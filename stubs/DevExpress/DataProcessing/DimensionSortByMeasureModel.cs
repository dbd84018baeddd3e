// Stand-in for DevExpress.DataProcessing.DimensionSortByMeasureModel: the measure a dimension is sorted by, with the dimensions it is summarized over.
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DataProcessing {
	public class DimensionSortByMeasureModel {
		public DimensionSortByMeasureModel(MeasureModel measure) : this(measure, new DimensionModel[0]) { }
		public DimensionSortByMeasureModel(MeasureModel measure, IEnumerable<DimensionModel> dimensions) {
			Measure = measure;
			Dimensions = dimensions.ToList();
		}
		public MeasureModel Measure { get; }
		public IList<DimensionModel> Dimensions { get; }
	}
}
