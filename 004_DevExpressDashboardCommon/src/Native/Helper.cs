// Own type of DashboardCommon, missing from the fragment: shared helpers: the current culture and the default currency culture.
using System;
using System.Globalization;
namespace DevExpress.DashboardCommon.Native {
	public static partial class Helper {
		public const string DefaultCurrencyCultureName = "en-US";
		/// <summary>
		/// Null and DBNull become 0. Other values are converted with the invariant culture, so the
		/// string "1.5" reads as 1.5 whatever the current culture is.
		/// </summary>
		public static double ConvertToDouble(object value) {
			return value == null || value is DBNull ? 0 : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
		}
		/// <summary>
		/// Only these four field types count as numeric.
		/// </summary>
		public static bool IsNumericType(DataFieldType type) {
			return type == DataFieldType.Integer || type == DataFieldType.Float || type == DataFieldType.Double || type == DataFieldType.Decimal;
		}
		/// <summary>
		/// Read on every access, so it reflects the calling thread's culture at that moment.
		/// </summary>
		public static CultureInfo CurrentCulture { get { return CultureInfo.CurrentCulture; } }
		public static string GetMasterFilterByAggrErrorText(System.Collections.Generic.IEnumerable<Dimension> dimensions) {
			return "Master filtering by a dimension bound to an aggregate calculated field is not supported: " + string.Join(", ", System.Linq.Enumerable.Select(dimensions, d => d.DisplayName)) + ".";
		}
		/// <summary>
		/// A trailing "DashboardItem" is cut off and the rest is upper-cased, so a class named
		/// PieDashboardItem yields "PIE". TextBoxDashboardItem is special-cased to "TEXT". Names
		/// without the suffix are only upper-cased.
		/// </summary>
		public static string GetDashboardItemType(DashboardItem item) {
			string name = item.GetType().Name;
			const string suffix = "DashboardItem";
			if(item is TextBoxDashboardItem) return "TEXT";
			return (name.EndsWith(suffix) ? name.Substring(0, name.Length - suffix.Length) : name).ToUpperInvariant();
		}
	}
}
