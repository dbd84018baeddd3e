// Own type of DashboardCommon, missing from the fragment: multi-value parameter detection (a value that is a list but not a string).
using System.Collections;
namespace DevExpress.DashboardCommon.Native {
	public static class DashboardParameterHelper {
		public static IEnumerable GetMultiselectData(this object value) {
			if(value == null || value is string)
				return null;
			return value as IEnumerable;
		}
	}
}
