// Stand-in for DevExpress.Xpo.Helpers.ExpandedCriteriaHolder: the result of expanding criteria.
using DevExpress.Data.Filtering;
namespace DevExpress.Xpo.Helpers {
	public class ExpandedCriteriaHolder {
		public ExpandedCriteriaHolder(CriteriaOperator expandedCriteria) { ExpandedCriteria = expandedCriteria; }
		public CriteriaOperator ExpandedCriteria { get; private set; }
	}
}
