// Own type of DashboardCommon, missing from the fragment: the dashboard's data sources, also found by component name.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DataSourceCollection : NotifyingCollection<IDashboardDataSource> {
		public IDashboardDataSource this[string componentName] { get { return FindFirst(ds => ds.ComponentName == componentName); } }
	}
}
