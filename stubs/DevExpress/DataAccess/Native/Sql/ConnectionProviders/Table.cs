// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.Table: a table of a select query (name and alias).
using System;
using System.Collections.Generic;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class Table : AliasedBase {
	}
}
