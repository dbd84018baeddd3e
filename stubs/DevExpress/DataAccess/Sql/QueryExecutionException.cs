// Stand-in for DevExpress.DataAccess.Sql.QueryExecutionException: a query failed to run.
using System;
namespace DevExpress.DataAccess.Sql {
	public class QueryExecutionException : Exception {
	}
}
