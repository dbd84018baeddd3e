// Own type of DashboardCommon, missing from the fragment: the JSON connection service of a dashboard JSON data source, over a connection strings provider.
using DevExpress.DataAccess.Json;
using DevExpress.DataAccess.Native.Data;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardJsonConnectionProviderService : IJsonDataConnectionProviderService {
		public DashboardJsonConnectionProviderService(IConnectionStringsProvider connectionStringsProvider) { ConnectionStringsProvider = connectionStringsProvider; }
		public IConnectionStringsProvider ConnectionStringsProvider { get; private set; }
	}
}
