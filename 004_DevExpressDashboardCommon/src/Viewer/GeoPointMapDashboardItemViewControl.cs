// Own type of DashboardCommon, missing from the fragment: the map view control of a GeoPoint map item.
namespace DevExpress.DashboardCommon.Viewer {
	public class GeoPointMapDashboardItemViewControl : MapDashboardItemViewControl {
		public GeoPointMapDashboardItemViewControl(MapDashboardItemExporter owner) : base(owner) { }
	}
}
