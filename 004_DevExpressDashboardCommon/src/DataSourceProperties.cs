// Own type of DashboardCommon, missing from the fragment: the properties of a dashboard data source (its owner; OLAP sources say so through OlapDataSourceProperties).
namespace DevExpress.DashboardCommon {
	public class DataSourceProperties {
		public DataSourceProperties(IDashboardDataSource dataSource) { DataSource = dataSource; }
		public IDashboardDataSource DataSource { get; }
		public virtual bool IsOlap { get { return false; } }
	}
}
