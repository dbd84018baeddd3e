// Own type of DashboardCommon, missing from the fragment: formats a date as "Q<quarter> <year>".
using System;
using System.Globalization;
namespace DevExpress.DashboardCommon.Native {
	public class DateTimeQuarterYearFormatter : DateTimeFormatter {
		public DateTimeQuarterYearFormatter(CultureInfo culture) : base(culture, null) { }
		protected override string FormatDate(DateTime date) {
			return string.Format(Culture, "Q{0} {1}", (date.Month - 1) / 3 + 1, date.Year);
		}
	}
}
