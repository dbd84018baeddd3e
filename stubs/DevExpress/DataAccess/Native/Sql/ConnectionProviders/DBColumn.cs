// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.DBColumn: the members the parts call.
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class DBColumn {
	}
}
