// Stand-in for DevExpress.Xpo.DB.Helpers.Query: a generated SQL text.
namespace DevExpress.Xpo.DB.Helpers {
	public class Query {
		public Query(string sql) { Sql = sql; }
		public string Sql { get; }
	}
}
