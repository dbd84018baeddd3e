// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.CustomExpression: a query column given as free SQL text.
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public class CustomExpression {
	}
}
