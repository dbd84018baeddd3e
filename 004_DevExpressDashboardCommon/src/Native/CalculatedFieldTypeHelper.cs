// Own type of DashboardCommon, missing from the fragment: the CLR type that stands for a data field kind.
using System;
namespace DevExpress.DashboardCommon.Native {
	public static partial class CalculatedFieldTypeHelper {
		public static Type ToType(DataFieldType type) {
			switch(type) {
				case DataFieldType.Text: return typeof(string);
				case DataFieldType.DateTime: return typeof(DateTime);
				case DataFieldType.Bool: return typeof(bool);
				case DataFieldType.Integer: return typeof(int);
				case DataFieldType.Float: return typeof(float);
				case DataFieldType.Double: return typeof(double);
				case DataFieldType.Decimal: return typeof(decimal);
				default: return typeof(object);
			}
		}
	}
}
