// Stand-in for DevExpress.DataAccess.Native.Sql.ConnectionProviders.INotSupportOrderByAggregate: a marker on data stores whose SQL cannot sort by Aggregate columns.
namespace DevExpress.DataAccess.Native.Sql.ConnectionProviders {
	public interface INotSupportOrderByAggregate {
	}
}
