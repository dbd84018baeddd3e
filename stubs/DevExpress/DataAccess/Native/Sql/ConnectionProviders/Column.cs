// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.Column: a select query column given by an expression.
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class Column : AliasedBase {
		public object Expression { get; set; }
	}
}
