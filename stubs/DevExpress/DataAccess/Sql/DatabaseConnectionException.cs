// Stand-in for DevExpress.DataAccess.Sql.DatabaseConnectionException: a connection to a database could not be opened.
using System;
namespace DevExpress.DataAccess.Sql {
	public class DatabaseConnectionException : Exception {
	}
}
