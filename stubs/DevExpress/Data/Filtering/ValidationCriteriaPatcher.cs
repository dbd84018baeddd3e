// Stand-in for DevExpress.Data.Filtering.ValidationCriteriaPatcher: a criteria patcher used when expressions are validated (rebuilds expressions node by node).
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.Data.Filtering {
	public class ValidationCriteriaPatcher : CriteriaPatcherBase {
	}
}
