// Stand-in for DevExpress.DataAccess.Sql.SqlQuery: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Sql {
	public class SqlQuery {
		public string Name { get; set; }
	}
}
