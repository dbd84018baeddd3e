// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a pie map.
namespace DevExpress.DashboardCommon {
	public class PieMapDashboardItem : GeoPointMapDashboardItemBase {
	}
}
