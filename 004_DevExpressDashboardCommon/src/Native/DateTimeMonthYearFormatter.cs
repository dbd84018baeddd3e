// Own type of DashboardCommon, missing from the fragment: formats a date as month and year.
using System.Globalization;
namespace DevExpress.DashboardCommon.Native {
	public class DateTimeMonthYearFormatter : DateTimeFormatter {
		public DateTimeMonthYearFormatter(CultureInfo culture) : base(culture, culture.DateTimeFormat.YearMonthPattern) { }
	}
}
