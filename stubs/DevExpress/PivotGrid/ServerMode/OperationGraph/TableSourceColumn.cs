// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.TableSourceColumn: one output column (an expression) of a table operation; compared by identity.
using DevExpress.Data.Filtering;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class TableSourceColumn {
		public TableSourceColumn(CriteriaOperator criteria) { Criteria = criteria; }
		public CriteriaOperator Criteria { get; set; }
	}
}
