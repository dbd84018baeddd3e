// Stand-in for DevExpress.DataAccess.Sql.SqlDataConnection: a named connection and its parameters.
using System.ComponentModel;
using DevExpress.DataAccess.ConnectionParameters;
namespace DevExpress.DataAccess.Sql {
	public class SqlDataConnection : Component {
		public SqlDataConnection() { }
		public SqlDataConnection(string name, DataConnectionParametersBase connectionParameters) {
			Name = name;
			ConnectionParameters = connectionParameters;
		}
		public string Name { get; set; }
		public DataConnectionParametersBase ConnectionParameters { get; set; }
		public DevExpress.Data.Filtering.IDataStore DataStore { get; set; }
	}
}
