// Stand-in for DevExpress.DataAccess.Native.Sql.ResultTable: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql {
	public class ResultTable {
		public List<DevExpress.DataAccess.Native.Sql.ConnectionProviders.ResultColumn> Columns { get; } = new List<DevExpress.DataAccess.Native.Sql.ConnectionProviders.ResultColumn>();
	}
}
