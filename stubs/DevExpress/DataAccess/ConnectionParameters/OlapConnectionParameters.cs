// Stand-in for DevExpress.DataAccess.ConnectionParameters.OlapConnectionParameters: the connection string of an OLAP cube.
namespace DevExpress.DataAccess.ConnectionParameters {
	public class OlapConnectionParameters : DataConnectionParametersBase {
		public OlapConnectionParameters(string connectionString) { ConnectionString = connectionString; }
		public string ConnectionString { get; set; }
	}
}
