// Own type of DashboardCommon, missing from the fragment: the data binding of an item (data source, data member, data items), handed from one item kind to another.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class DashboardItemDataDescription {
		public string DataSourceName { get; set; }
		public string DataMember { get; set; }
		public List<Dimension> HiddenDimensions { get; } = new List<Dimension>();
		public List<Measure> HiddenMeasures { get; } = new List<Measure>();
	}
}
