// Own type of DashboardCommon, missing from the fragment: the filter values of one dimension, as shown in exported documents.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Printing {
	public class DimensionFilterValues {
		public string Name { get; set; }
		public bool Truncated { get; set; }
		public IList<FormattableValue> Values { get; set; }
	}
}
