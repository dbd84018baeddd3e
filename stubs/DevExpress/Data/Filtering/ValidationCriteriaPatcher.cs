// Stand-in for DevExpress.Data.Filtering.ValidationCriteriaPatcher: a criteria patcher used when expressions are validated (rebuilds expressions node by node and can mark its result invalid).
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.Data.Filtering {
	public class ValidationCriteriaPatcher : CriteriaPatcherBase {
		Validity invalid;
		protected void OnInvalid(Validity validity) { if(invalid == null) invalid = validity; }
		public new VisitedCriteriaOperator Process(CriteriaOperator criteria) {
			invalid = null;
			CriteriaOperator result = base.Process(criteria);
			return invalid != null ? new VisitedCriteriaOperator(invalid) : new VisitedCriteriaOperator(result);
		}
	}
}
