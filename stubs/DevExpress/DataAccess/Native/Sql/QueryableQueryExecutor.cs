// Stand-in for DevExpress.DataAccess.Native.Sql.QueryableQueryExecutor: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql {
	public class QueryableQueryExecutor {
	}
}
