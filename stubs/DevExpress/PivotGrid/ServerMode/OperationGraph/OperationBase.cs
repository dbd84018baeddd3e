// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.OperationBase: a node of a query graph (source, grouping, join, filter, sort).
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public abstract class OperationBase {
		public abstract T Accept<T>(ITableOperationVisitor<T> visitor);
		// The nearest table operation whose columns this node outputs.
		public abstract TableOperation InnerTableOperation { get; }
		// The node that provides the columns: a table operation or the source table.
		public abstract OperationBase InnerColumnsSource { get; }
	}
}
