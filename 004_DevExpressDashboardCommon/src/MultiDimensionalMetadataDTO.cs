// Own type of DashboardCommon, missing from the fragment: the transfer form of multidimensional metadata (the data source columns it uses, dimension descriptors by axis, pivot axis names).
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class MultiDimensionalMetadataDTO {
		public List<string> DataSourceColumns { get; set; }
		public Dictionary<string, DimensionDescriptorInternalCollection> DimensionDescriptors { get; set; } = new Dictionary<string, DimensionDescriptorInternalCollection>();
		public string PivotColumnAxisName { get; set; }
		public string PivotRowAxisName { get; set; }
	}
}
