// Stand-in for DevExpress.Data.Helpers.NullableHelpers: nullable value type tests and construction (usable as extension methods of Type).
using System;
namespace DevExpress.Data.Helpers {
	public static class NullableHelpers {
		public static bool IsNullableValueType(this Type type) {
			return type != null && Nullable.GetUnderlyingType(type) != null;
		}
		public static Type MakeNullableType(this Type type) {
			return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? typeof(Nullable<>).MakeGenericType(type) : type;
		}
	}
}
