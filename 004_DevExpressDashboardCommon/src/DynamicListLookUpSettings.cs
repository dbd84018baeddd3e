// Own type of DashboardCommon, missing from the fragment: where a parameter takes its list of values from: data source (object or name), data member, value and display members.
namespace DevExpress.DashboardCommon {
	public class DynamicListLookUpSettings {
		string dataSourceName;
		public IDashboardDataSource DataSource { get; set; }
		public string DataSourceName { get { return DataSource != null ? DataSource.ComponentName : dataSourceName; } set { dataSourceName = value; } }
		public string DataMember { get; set; }
		public string ValueMember { get; set; }
		public string DisplayMember { get; set; }
	}
}
