// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a geo point map.
namespace DevExpress.DashboardCommon {
	public class GeoPointMapDashboardItem : GeoPointMapDashboardItemBase {
	}
}
