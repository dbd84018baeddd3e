// Stand-in for DevExpress.DataAccess.Native.Sql.DBTable: a named table with its columns.
using System.Collections.Generic;
using DevExpress.DataAccess.Native.Sql.ConnectionProviders;
namespace DevExpress.DataAccess.Native.Sql {
	public class DBTable {
		public string Name { get; set; }
		public List<DBColumn> Columns { get; } = new List<DBColumn>();
	}
}
