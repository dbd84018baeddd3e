// Own type of DashboardCommon, missing from the fragment: the data source, data member and (fake or extract) storage a data session reads.
using DevExpress.DataProcessing;
namespace DevExpress.DashboardCommon {
	public class DataSourceModel {
		public static DataSourceModel Create(IDashboardDataSource dataSource, string dataMember) {
			return Create(dataSource, dataMember, null);
		}
		public static DataSourceModel Create(IDashboardDataSource dataSource, string dataMember, IDataFlowStorage storage) {
			return new DataSourceModel { DataSource = dataSource, DataMember = dataMember, Storage = storage };
		}
		public IDashboardDataSource DataSource { get; private set; }
		public string DataMember { get; private set; }
		public IDataFlowStorage Storage { get; private set; }
	}
}
