// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ToOneTableTablesJoinOperation: a main table (FromTable) with other tables joined to it.
using System.Collections.Generic;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class ToOneTableTablesJoinOperation : TableOperation {
		public ToOneTableTablesJoinOperation(OperationBase fromTable) { FromTable = fromTable; }
		public OperationBase FromTable { get; set; }
		public List<ToOneTableJoin> Tables { get; } = new List<ToOneTableJoin>();
		public void AddTable(ToOneTableJoin table) { Tables.Add(table); }
		public override T Accept<T>(ITableOperationVisitor<T> visitor) { return visitor.Visit(this); }
	}
}
