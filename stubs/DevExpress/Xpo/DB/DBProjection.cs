// Stand-in for DevExpress.Xpo.DB.DBProjection: a table made by a SELECT statement.
using DevExpress.DataAccess.Native.Sql;
namespace DevExpress.Xpo.DB {
	public class DBProjection : DBTable {
		public DBProjection(SelectStatement projection) { Projection = projection; }
		public SelectStatement Projection { get; }
	}
}
