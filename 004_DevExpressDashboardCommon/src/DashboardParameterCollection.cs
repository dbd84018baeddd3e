// Own type of DashboardCommon, missing from the fragment: the parameters of a dashboard or an extract.
using DevExpress.DataAccess;
namespace DevExpress.DashboardCommon {
	public class DashboardParameterCollection : NotifyingCollection<DashboardParameter> {
	}
}
