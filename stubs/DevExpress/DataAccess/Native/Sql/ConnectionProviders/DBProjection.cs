// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.DBProjection: a table made by a SELECT statement.
using DevExpress.Xpo.DB;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class DBProjection : DBTable {
		public DBProjection(SelectStatement projection) { Projection = projection; }
		public SelectStatement Projection { get; }
	}
}
