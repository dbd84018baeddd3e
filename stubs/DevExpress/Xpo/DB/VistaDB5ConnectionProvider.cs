// Stand-in for DevExpress.Xpo.DB.VistaDB5ConnectionProvider: the XPO provider for VistaDB 5 (the dashboard only checks a store's provider type).
namespace DevExpress.Xpo.DB {
	public abstract class VistaDB5ConnectionProvider : ConnectionProviderSql {
	}
}
