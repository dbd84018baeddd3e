// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.TableJoinPair: one equality of a join: an expression of the main table and a column of the joined one.
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class TableJoinPair {
		public TableJoinPair(CriteriaOperator oneTableColumn, TableColumnLink secondTableColumn) {
			OneTableColumn = oneTableColumn;
			SecondTableColumn = secondTableColumn;
		}
		public CriteriaOperator OneTableColumn { get; set; }
		public TableColumnLink SecondTableColumn { get; set; }
	}
}
