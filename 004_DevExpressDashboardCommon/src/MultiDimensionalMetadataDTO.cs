// Own type of DashboardCommon, missing from the fragment: the transfer form of multidimensional metadata (the data source columns it uses).
using System;
using System.Collections.Generic;
using System.Xml.Linq;
namespace DevExpress.DashboardCommon {
	public class MultiDimensionalMetadataDTO {
		public List<string> DataSourceColumns { get; set; }
	}
}
