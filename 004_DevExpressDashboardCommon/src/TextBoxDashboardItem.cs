// Own type of DashboardCommon, missing from the fragment: the dashboard item that shows formatted text.
namespace DevExpress.DashboardCommon {
	public class TextBoxDashboardItem : DashboardItem {
	}
}
