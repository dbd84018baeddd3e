// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a choropleth map.
namespace DevExpress.DashboardCommon {
	public class ChoroplethMapDashboardItem : MapDashboardItem {
	}
}
