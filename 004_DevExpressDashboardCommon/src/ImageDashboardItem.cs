// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows a fixed image.
namespace DevExpress.DashboardCommon {
	public class ImageDashboardItem : DashboardItem {
	}
}
