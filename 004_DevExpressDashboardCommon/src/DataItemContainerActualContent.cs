// Own type of DashboardCommon, missing from the fragment: the dimensions and measures a data item container actually shows.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class DataItemContainerActualContent {
		public List<Dimension> Dimensions { get; } = new List<Dimension>();
		public List<Measure> Measures { get; } = new List<Measure>();
	}
}
