// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ConstantFieldsTablesJoinOperation: tables joined one after another on shared columns.
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class ConstantFieldsTablesJoinOperation : TableOperation {
		public List<ConstantFieldsTableJoin> Tables { get; } = new List<ConstantFieldsTableJoin>();
		public override T Accept<T>(ITableOperationVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
