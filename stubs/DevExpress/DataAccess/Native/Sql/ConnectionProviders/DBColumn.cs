// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.DBColumn: a named column of a table.
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class DBColumn {
		public string Name { get; set; }
	}
}
