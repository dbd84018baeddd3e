// Stand-in for DevExpress.Data.Filtering.ValidationCriteriaPatcher: a criteria patcher used when expressions are validated (rebuilds expressions node by node and keeps the first invalidity it is told).
using DevExpress.PivotGrid.CriteriaVisitors;
namespace DevExpress.Data.Filtering {
	public class ValidationCriteriaPatcher : CriteriaPatcherBase {
		Validity validity;
		protected void OnInvalid(Validity validity) {
			if(this.validity == null)
				this.validity = validity;
		}
		public new VisitedCriteriaOperator Process(CriteriaOperator criteria) {
			validity = null;
			CriteriaOperator result = base.Process(criteria);
			return validity != null ? new VisitedCriteriaOperator(validity) : new VisitedCriteriaOperator(result);
		}
	}
}
