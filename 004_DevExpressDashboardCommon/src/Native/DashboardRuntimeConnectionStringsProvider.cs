// Own type of DashboardCommon, missing from the fragment: the connection strings a dashboard finds at run time.
using DevExpress.DataAccess.Native.Data;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardRuntimeConnectionStringsProvider : IConnectionStringsProvider {
	}
}
