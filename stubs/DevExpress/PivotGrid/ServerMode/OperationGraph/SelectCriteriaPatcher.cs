// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SelectCriteriaPatcher: copies a select expression node by node.
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public class SelectCriteriaPatcher : SelectCriteriaPatcherBase {
	}
}
