// Own type of DashboardCommon, missing from the fragment: a data source of a dashboard.
namespace DevExpress.DashboardCommon {
	public interface IDashboardDataSource {
		string ComponentName { get; set; }
		string Name { get; set; }
	}
}
