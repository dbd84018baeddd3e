// Stand-in for DevExpress.DataAccess.Sql.CustomSqlQuery: a query given as SQL text.
namespace DevExpress.DataAccess.Sql {
	public class CustomSqlQuery : SqlQuery {
		public string Sql { get; set; }
	}
}
