// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.MakeGroupingOperation: columns and grouping computed over one inner operation.
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class MakeGroupingOperation : TableOperation {
		public MakeGroupingOperation(OperationBase operation) { Operation = operation; }
		public OperationBase Operation { get; set; }
		public override T Accept<T>(ITableOperationVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
