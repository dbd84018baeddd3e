// Own type of DashboardCommon, missing from the fragment: everything an export of the dashboard prints: item data, title, master filter and parameter values, sizes.
using System.Collections.Generic;
using System.Drawing;
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon {
	public class DashboardExportData {
		public IList<DashboardItemExportData> ItemsData { get; set; }
		public TitleLayoutViewModel TitleLayoutModel { get; set; }
		public IList<DimensionFilterValues> MasterFilterValues { get; set; }
		public IExportUriResolver UriResolver { get; set; }
		public IList<DashboardExportParametersValues> ParametersValues { get; set; }
		public Rectangle TitleBounds { get; set; }
		public Size ClientSize { get; set; }
	}
}
