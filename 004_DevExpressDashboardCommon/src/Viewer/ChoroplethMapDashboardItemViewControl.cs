// Own type of DashboardCommon, missing from the fragment: the map view control of a Choropleth map item.
namespace DevExpress.DashboardCommon.Viewer {
	public class ChoroplethMapDashboardItemViewControl : MapDashboardItemViewControl {
		public ChoroplethMapDashboardItemViewControl(MapDashboardItemExporter owner) : base(owner) { }
	}
}
