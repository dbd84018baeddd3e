// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.DataAccessMSSqlConnectionProvider: the data access provider for Microsoft SQL Server (the dashboard only checks a store's provider type).
using DevExpress.Xpo.DB;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public abstract class DataAccessMSSqlConnectionProvider : ConnectionProviderSql {
	}
}
