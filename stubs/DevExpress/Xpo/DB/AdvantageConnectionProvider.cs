// Stand-in for DevExpress.Xpo.DB.AdvantageConnectionProvider: the XPO provider for Advantage (the dashboard only checks a store's provider type).
namespace DevExpress.Xpo.DB {
	public abstract class AdvantageConnectionProvider : ConnectionProviderSql {
	}
}
