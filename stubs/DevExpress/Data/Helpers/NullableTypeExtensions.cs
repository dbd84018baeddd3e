// Stand-in for the DevExpress.Data.Helpers extensions of Type the parts call: nullable value type test and construction.
using System;
namespace DevExpress.Data.Helpers {
	public static class NullableTypeExtensions {
		public static bool IsNullableValueType(this Type type) { return NullableHelpers.IsNullableValueType(type); }
		public static Type MakeNullableType(this Type type) { return NullableHelpers.GetBoxedType(type); }
	}
}
