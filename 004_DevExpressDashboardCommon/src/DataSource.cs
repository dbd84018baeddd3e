// Own type of DashboardCommon, missing from the fragment: the obsolete data source of old dashboards, which DataSourceConversionManager replaces. No member of it is called, and it does not implement IDashboardDataSource here, so no instance of it can be in a DataSourceCollection.
namespace DevExpress.DashboardCommon {
	public class DataSource {
	}
}
