// Own type of DashboardCommon, missing from the fragment: builds the lastin call over window criteria (DashboardWindowLastInFunction resolves it against a slice's dimensions).
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon.Native {
	public static class LastInExtensions {
		public static CriteriaOperator LastIn(this IEnumerable<CriteriaOperator> criteria) {
			return new FunctionOperator(DashboardWindowLastInFunction.FunctionName, criteria.ToList());
		}
	}
}
