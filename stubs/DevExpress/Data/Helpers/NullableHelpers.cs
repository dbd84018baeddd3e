// Stand-in for DevExpress.Data.Helpers.NullableHelpers: nullable type helpers.
using System;
using System.Collections.Generic;
namespace DevExpress.Data.Helpers {
	public static class NullableHelpers {
		public static bool IsNullableValueType(Type type) { return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>); }
		public static Type GetBoxedType(Type type) { return type.IsValueType && !IsNullableValueType(type) ? typeof(Nullable<>).MakeGenericType(type) : type; }
	}
}
