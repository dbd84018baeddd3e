// Own type of DashboardCommon, missing from the fragment: type tests of the data processing layer.
using System;
namespace DevExpress.DashboardCommon.DataProcessing {
	public static class TypesHelper {
		public static bool IsTimeSpanType(Type type) {
			return type == typeof(TimeSpan) || Nullable.GetUnderlyingType(type) == typeof(TimeSpan);
		}
	}
}
