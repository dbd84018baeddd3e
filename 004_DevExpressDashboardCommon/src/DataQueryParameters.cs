// Own type of DashboardCommon, missing from the fragment: what an item's data query is made with: the data session provider, the data member, the data source metadata and the filter from outside.
using DevExpress.DashboardCommon.Native;
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public class DataQueryParameters {
		public DataQueryParameters() { }
		public DataQueryParameters(Native.IDataSessionProvider dataSessionProvider) {
			DataSessionProvider = dataSessionProvider;
		}
		public Native.IDataSessionProvider DataSessionProvider { get; private set; }
		public string DataMember { get; set; }
		public IDataSourceMetadata DataSourceMetadata { get; set; }
		public IFilter ExternalFilter { get; set; }
		public IActualParametersProvider ParametersProvider { get { return DataSessionProvider; } }
		public void UseDataSourceFrom(DataDashboardItem item) {
			DataMember = item.DataMember;
		}
	}
}
