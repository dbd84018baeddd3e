// Stand-in for DevExpress.Utils.CultureInfoExtensions: the list separator character of a culture.
using System.Globalization;
namespace DevExpress.Utils {
	public static class CultureInfoExtensions {
		public static char GetListSeparator(CultureInfo culture) {
			string separator = culture.TextInfo.ListSeparator;
			return string.IsNullOrEmpty(separator) ? ',' : separator[0];
		}
	}
}
