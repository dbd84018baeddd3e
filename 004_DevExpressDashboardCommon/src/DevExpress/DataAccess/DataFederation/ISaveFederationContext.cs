// Own type of DashboardCommon, missing from the fragment: gives each dashboard data source that federation sources refer to an ID while they are saved (its implementers are the fragment's save contexts).
using DevExpress.DashboardCommon;
namespace DevExpress.DataAccess.DataFederation {
	public interface ISaveFederationContext {
		string Save(IDashboardDataSource dataSource);
	}
}
