// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a bubble map.
namespace DevExpress.DashboardCommon {
	public class BubbleMapDashboardItem : GeoPointMapDashboardItemBase {
	}
}
