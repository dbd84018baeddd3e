// Own type of DashboardCommon, missing from the fragment: where a parameter takes its list of values from: data source, data member, value and display members.
namespace DevExpress.DashboardCommon {
	public class DynamicListLookUpSettings {
		public string DataSourceName { get; set; }
		public string DataMember { get; set; }
		public string ValueMember { get; set; }
		public string DisplayMember { get; set; }
	}
}
