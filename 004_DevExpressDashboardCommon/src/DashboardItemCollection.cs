// Own type of DashboardCommon, missing from the fragment: the dashboard's items, also found by component name.
namespace DevExpress.DashboardCommon {
	public class DashboardItemCollection : NamedDashboardItemCollection<DashboardItem> {
	}
}
