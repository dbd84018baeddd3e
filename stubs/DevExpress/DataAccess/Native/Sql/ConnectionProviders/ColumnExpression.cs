// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.ColumnExpression: a table column in a query, possibly aggregated.
using DevExpress.DataProcessing;
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class ColumnExpression {
		public Table Table { get; set; }
		public string ColumnName { get; set; }
		public AggregationType Aggregate { get; set; }
	}
}
