// Own type of DashboardCommon, missing from the fragment: shared helpers: the current culture and the default currency culture.
using System;
using System.Globalization;
namespace DevExpress.DashboardCommon.Native {
	public static partial class Helper {
		public const string DefaultCurrencyCultureName = "en-US";
		public static double ConvertToDouble(object value) {
			return value == null || value is DBNull ? 0 : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}
		public static bool IsNumericType(DataFieldType type) {
			return type == DataFieldType.Integer || type == DataFieldType.Float || type == DataFieldType.Double || type == DataFieldType.Decimal;
		}
		public static CultureInfo CurrentCulture { get { return CultureInfo.CurrentCulture; } }
	}
}
