// Own type of DashboardCommon, missing from the fragment: a parameter as printed in an export: its name and values.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardExportParametersValues {
		public string Name { get; set; }
		public IList<object> Values { get; set; }
	}
}
