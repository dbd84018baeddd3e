// Own type of DashboardCommon, missing from the fragment: the criteria of a filter string with the given parameters.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon.Native {
	public static partial class FilterHelper {
		public static CriteriaOperator GetCriteriaOperator(string filterString, IEnumerable<IParameter> parameters) {
			return CriteriaOperator.Parse(filterString, parameters == null ? new object[0] : parameters.Cast<object>().ToArray());
		}
	}
}
