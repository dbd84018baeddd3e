// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ToOneTableJoin: a table joined to the main table of a join operation by pairs of columns.
using System.Collections.Generic;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class ToOneTableJoin {
		public ToOneTableJoin(OperationBase table, List<TableJoinPair> joins) {
			Table = table;
			Joins = joins;
		}
		public OperationBase Table { get; set; }
		public List<TableJoinPair> Joins { get; }
		public JoinType JoinType { get; set; }
	}
}
