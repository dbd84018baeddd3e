// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.ISupportGroupByExpressionAlias: a marker on data stores whose SQL groups by an output column alias rather than by the expression.
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public interface ISupportGroupByExpressionAlias {
	}
}
