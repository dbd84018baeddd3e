// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.INotSupportOrderByExpression: a marker on data stores whose SQL cannot sort by Expression columns.
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public interface INotSupportOrderByExpression {
	}
}
