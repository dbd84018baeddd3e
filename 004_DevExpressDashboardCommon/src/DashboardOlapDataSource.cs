// Own type of DashboardCommon, missing from the fragment: a dashboard data source over an OLAP cube: its name and connection.
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon {
	public class DashboardOlapDataSource {
		public string Name { get; set; }
		public OlapConnection Connection { get; set; } = new OlapConnection();
		public event ConfigureOlapConnectionEventHandler ConfigureOlapConnection;
		public event DevExpress.DataAccess.Sql.ConnectionErrorEventHandler ConnectionError;
	}
}
