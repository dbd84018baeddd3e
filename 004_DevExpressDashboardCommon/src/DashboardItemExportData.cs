// Own type of DashboardCommon, missing from the fragment: what an item exporter gets: the item's name, server data, viewer state and image uri resolver.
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
