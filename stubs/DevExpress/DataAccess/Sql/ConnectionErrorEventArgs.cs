// Stand-in for DevExpress.DataAccess.Sql.ConnectionErrorEventArgs: a failed connection, with the parameters a handler may replace.
using System;
using System.ComponentModel;
using DevExpress.DataAccess.ConnectionParameters;
namespace DevExpress.DataAccess.Sql {
	public class ConnectionErrorEventArgs : CancelEventArgs {
		public ConnectionErrorEventArgs(string connectionName, DataConnectionParametersBase connectionParameters, Exception exception) {
			ConnectionName = connectionName;
			ConnectionParameters = connectionParameters;
			Exception = exception;
		}
		public string ConnectionName { get; private set; }
		public DataConnectionParametersBase ConnectionParameters { get; set; }
		public Exception Exception { get; private set; }
		public bool Handled { get; set; }
	}
}
