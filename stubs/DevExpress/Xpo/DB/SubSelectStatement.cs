// Stand-in for DevExpress.Xpo.DB.SubSelectStatement: a SELECT over a custom SQL text used as a derived table.
using DevExpress.DataAccess.Native.Sql;
namespace DevExpress.Xpo.DB {
	public class SubSelectStatement : SelectStatement {
		public SubSelectStatement(string sql, string alias) : base(null, alias) { Sql = sql; }
		public string Sql { get; }
		// The SQL text enclosed as a derived table under the given alias.
		public string GetSql(string alias) { return "(" + Sql + ") " + alias; }
	}
}
