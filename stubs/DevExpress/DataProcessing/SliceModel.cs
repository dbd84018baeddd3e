// Stand-in for DevExpress.DataProcessing.SliceModel: the dimensions of one slice of a query.
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class SliceModel {
		public IList<DimensionModel> Dimensions { get; } = new List<DimensionModel>();
		public IList<MeasureModel> Measures { get; } = new List<MeasureModel>();
	}
}
