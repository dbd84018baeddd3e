// Stand-in for DevExpress.DataAccess.Native.Sql.SqlExecutionException: an SQL command failed.
using System;
namespace DevExpress.DataAccess.Native.Sql {
	public class SqlExecutionException : Exception {
	}
}
