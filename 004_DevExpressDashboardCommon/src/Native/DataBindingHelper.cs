// Own type of DashboardCommon, missing from the fragment: maps a CLR type to the data field kind the field list shows.
using System;
namespace DevExpress.DashboardCommon.Native {
	public static partial class DataBindingHelper {
		public static DataFieldType GetDataFieldType(Type type) {
			if(type == null) return DataFieldType.Unknown;
			type = Nullable.GetUnderlyingType(type) ?? type;
			if(type.IsEnum) return DataFieldType.Enum;
			switch(Type.GetTypeCode(type)) {
				case TypeCode.String: case TypeCode.Char: return DataFieldType.Text;
				case TypeCode.DateTime: return DataFieldType.DateTime;
				case TypeCode.Boolean: return DataFieldType.Bool;
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
				case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: return DataFieldType.Integer;
				case TypeCode.Single: return DataFieldType.Float;
				case TypeCode.Double: return DataFieldType.Double;
				case TypeCode.Decimal: return DataFieldType.Decimal;
				case TypeCode.Object: return DataFieldType.Custom;
				default: return DataFieldType.Unknown;
			}
		}
	}
}
