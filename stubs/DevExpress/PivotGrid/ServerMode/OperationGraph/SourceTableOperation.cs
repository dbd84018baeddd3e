// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SourceTableOperation: the leaf of a query graph, the source table itself.
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class SourceTableOperation : OperationBase {
		public System.Collections.Generic.List<TableSourceColumn> Columns { get; } = new System.Collections.Generic.List<TableSourceColumn>();
		public override T Accept<T>(ITableOperationVisitor<T> visitor) { return visitor.Visit(this); }
		public override TableOperation InnerTableOperation { get { return null; } }
		public override OperationBase InnerColumnsSource { get { return this; } }
	}
}
