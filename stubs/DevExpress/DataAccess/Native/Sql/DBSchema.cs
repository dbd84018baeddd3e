// Stand-in for DevExpress.DataAccess.Native.Sql.DBSchema: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql {
	public class DBSchema {
		public DBTable[] Tables { get; set; }
		public DBTable[] Views { get; set; }
	}
}
