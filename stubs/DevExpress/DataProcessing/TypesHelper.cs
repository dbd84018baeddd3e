// Stand-in for DevExpress.DataProcessing.TypesHelper: the type tests the parts call.
using System;
namespace DevExpress.DataProcessing {
	public static class TypesHelper {
		public static bool IsNumericType(Type type) {
			if(type == null) return false;
			type = Nullable.GetUnderlyingType(type) ?? type;
			if(type.IsEnum) return false;
			switch(Type.GetTypeCode(type)) {
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32: case TypeCode.UInt32:
				case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal: return true;
				default: return false;
			}
		}
		public static bool IsDateTime(Type type) {
			return type != null && (Nullable.GetUnderlyingType(type) ?? type) == typeof(DateTime);
		}
		public static bool IsTimeSpanType(Type type) {
			return type != null && (Nullable.GetUnderlyingType(type) ?? type) == typeof(TimeSpan);
		}
	}
}
