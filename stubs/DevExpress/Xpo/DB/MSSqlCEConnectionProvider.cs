// Stand-in for DevExpress.Xpo.DB.MSSqlCEConnectionProvider: the XPO provider for SQL Server Compact (the dashboard only checks a store's provider type).
namespace DevExpress.Xpo.DB {
	public abstract class MSSqlCEConnectionProvider : ConnectionProviderSql {
	}
}
