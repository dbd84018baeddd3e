// Own type of DashboardCommon, missing from the fragment: the registry of data source serializers by element name (the data source kinds register themselves).
namespace DevExpress.DashboardCommon.Native {
	public static partial class XmlRepository {
		public static readonly XmlRepository<IDashboardDataSource> DataSourceRepository = new XmlRepository<IDashboardDataSource>();
	}
}
