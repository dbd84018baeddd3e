// Own type of DashboardCommon, missing from the fragment: a parameter's name and values as printed in an export document.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardExportParametersValues {
		public string Name { get; set; }
		public IList<object> Values { get; set; }
	}
}
