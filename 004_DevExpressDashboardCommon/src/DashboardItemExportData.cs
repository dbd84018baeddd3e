// Own type of DashboardCommon, missing from the fragment: one item as an export prints it: its name, server data and client state.
using DevExpress.DashboardCommon.Native;
using DevExpress.DashboardCommon.Printing;
namespace DevExpress.DashboardCommon {
	public class DashboardItemExportData {
		public string Name { get; set; }
		public IExportUriResolver UriResolver { get; set; }
		public DashboardItemServerData ServerData { get; set; }
		public ItemViewerClientState ViewerClientState { get; set; }
	}
}
