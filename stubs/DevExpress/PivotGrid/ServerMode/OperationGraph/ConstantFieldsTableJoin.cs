// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.ConstantFieldsTableJoin: a table of a join on shared columns, with the columns it joins on.
using System.Collections.Generic;
using DevExpress.Xpo.DB;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class ConstantFieldsTableJoin {
		public ConstantFieldsTableJoin(TableOperation table, List<TableColumnLink> joins) {
			Table = table;
			Joins = joins;
		}
		public TableOperation Table { get; set; }
		public List<TableColumnLink> Joins { get; }
		public JoinType JoinType { get; set; }
	}
}
