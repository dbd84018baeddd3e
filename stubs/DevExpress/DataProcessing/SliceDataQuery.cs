// Stand-in for DevExpress.DataProcessing.SliceDataQuery: the slices a query asks for and the dimensions of its two axes.
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class SliceDataQuery {
		public IList<SliceModel> DataSlices { get; } = new List<SliceModel>();
		public IEnumerable<DimensionModel> Axis1 { get; set; } = new DimensionModel[0];
		public IEnumerable<DimensionModel> Axis2 { get; set; } = new DimensionModel[0];
	}
}
