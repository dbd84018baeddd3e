// Stand-in for DevExpress.PivotGrid.ServerMode.OperationGraph.SelectCriteriaPatcherBase: a criteria patcher used on select statements (rebuilds expressions node by node).
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.PivotGrid.ServerMode.OperationGraph {
	public abstract class SelectCriteriaPatcherBase : CriteriaPatcherBase {
	}
}
