// Stand-in for DevExpress.DataProcessing.TypesHelper: the members the parts call.
using System;
namespace DevExpress.DataProcessing {
	public static class TypesHelper {
		public static bool IsNumericType(Type type) {
			type = Nullable.GetUnderlyingType(type) ?? type;
			switch(Type.GetTypeCode(type)) {
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
				case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
				case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
					return true;
				default:
					return false;
			}
		}
	}
}
