// Stand-in for DevExpress.Xpo.DB.AccessConnectionProvider: the XPO provider for Microsoft Access (the dashboard only checks a store's provider type).
namespace DevExpress.Xpo.DB {
	public abstract class AccessConnectionProvider : ConnectionProviderSql {
	}
}
