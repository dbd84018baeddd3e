// Stand-in for DevExpress.DataAccess.Native.Sql.SelectQuery: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql {
	public class SelectQuery {
	}
}
