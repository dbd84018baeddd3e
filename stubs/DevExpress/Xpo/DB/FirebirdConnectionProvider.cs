// Stand-in for DevExpress.Xpo.DB.FirebirdConnectionProvider: the XPO provider for Firebird (the dashboard only checks a store's provider type).
namespace DevExpress.Xpo.DB {
	public abstract class FirebirdConnectionProvider : ConnectionProviderSql {
	}
}
