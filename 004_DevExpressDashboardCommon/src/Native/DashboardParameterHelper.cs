// Own type of DashboardCommon, missing from the fragment: multi-value parameter detection (a value that is a list but not a string).
using System.Collections;
namespace DevExpress.DashboardCommon.Native {
	public static class DashboardParameterHelper {
		public static bool ParameterValuesEquals(object value1, object value2) {
			IEnumerable list1 = value1 is string ? null : value1 as IEnumerable;
			IEnumerable list2 = value2 is string ? null : value2 as IEnumerable;
			if(list1 == null || list2 == null)
				return object.Equals(value1, value2);
			return System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Cast<object>(list1), System.Linq.Enumerable.Cast<object>(list2));
		}
		public static IEnumerable GetMultiselectData(this object value) {
			if(value == null || value is string)
				return null;
			return value as IEnumerable;
		}
	}
}
