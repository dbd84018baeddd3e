// Stand-in for DevExpress.DataProcessing.SliceDataQuery: the slices a query asks for.
using System.Collections.Generic;
namespace DevExpress.DataProcessing {
	public class SliceDataQuery {
		public IList<SliceModel> DataSlices { get; } = new List<SliceModel>();
	}
}
