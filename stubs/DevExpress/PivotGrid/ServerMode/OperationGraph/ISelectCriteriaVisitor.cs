// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ISelectCriteriaVisitor: visits query expressions that may also hold links to columns of other table operations and aliased columns.
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public interface ISelectCriteriaVisitor<T> : IQueryCriteriaVisitor<T> {
		T Visit(TableColumnLink link);
		T Visit(AliasedCriteriaOperator aliased);
	}
}
