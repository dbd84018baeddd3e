// Own type of DashboardCommon, missing from the fragment: the criteria of a filter string with the given parameters.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
namespace DevExpress.DashboardCommon.Native {
	public static partial class FilterHelper {
		/// <summary>
		/// A null or empty string returns null without parsing. Otherwise the string is parsed and
		/// passed to the overload below, so both overloads apply the same parameter handling.
		/// </summary>
		public static CriteriaOperator GetFilter(string filterString, IEnumerable<IParameter> parameters) {
			return string.IsNullOrEmpty(filterString) ? null : GetFilter(CriteriaOperator.Parse(filterString), parameters);
		}
		/// <summary>
		/// A null criteria, tested with ReferenceEquals, returns null. Otherwise the criteria and
		/// parameters go to ParametersToValuesCriteriaPatcher, and its Process result is returned.
		/// </summary>
		public static CriteriaOperator GetFilter(CriteriaOperator filter, IEnumerable<IParameter> parameters) {
			return ReferenceEquals(filter, null) ? null : new DevExpress.PivotGrid.CriteriaVisitors.ParametersToValuesCriteriaPatcher(parameters, true).Process(filter);
		}
		/// <summary>
		/// Unlike GetFilter there is no empty-string check here. The parameters are passed to Parse
		/// as positional values, and null parameters become an empty array.
		/// </summary>
		public static CriteriaOperator GetCriteriaOperator(string filterString, IEnumerable<IParameter> parameters) {
			return CriteriaOperator.Parse(filterString, parameters == null ? new object[0] : parameters.Cast<object>().ToArray());
		}
	}
}
