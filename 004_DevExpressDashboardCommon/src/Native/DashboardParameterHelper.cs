// Own type of DashboardCommon, missing from the fragment: multi-value parameter detection (a value that is a list but not a string).
using System.Collections;
namespace DevExpress.DashboardCommon.Native {
	public static class DashboardParameterHelper {
		public static IEnumerable GetMultiselectData(this object value) {
			if(value == null || value is string)
				return null;
			return value as IEnumerable;
		}
		public static bool ParameterValuesEquals(object value1, object value2) {
			IEnumerable list1 = GetMultiselectData(value1);
			IEnumerable list2 = GetMultiselectData(value2);
			if(list1 == null || list2 == null)
				return object.Equals(value1, value2);
			return System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Cast<object>(list1), System.Linq.Enumerable.Cast<object>(list2));
		}
	}
}
