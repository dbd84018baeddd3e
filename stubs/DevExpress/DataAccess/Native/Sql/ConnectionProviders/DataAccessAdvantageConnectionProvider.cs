// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.DataAccessAdvantageConnectionProvider: the data access provider for Advantage (the dashboard only checks a store's provider type).
using DevExpress.Xpo.DB;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public abstract class DataAccessAdvantageConnectionProvider : AdvantageConnectionProvider {
	}
}
