// Own type of DashboardCommon, missing from the fragment: formats a year (a year number or a date's year) in full.
using System;
using System.Globalization;
namespace DevExpress.DashboardCommon.Native {
	public class DateTimeYearFormatter : DateTimeFormatter {
		public DateTimeYearFormatter(CultureInfo culture, YearFormat yearFormat) : base(culture, "yyyy") {
			YearFormat = yearFormat;
		}
		public YearFormat YearFormat { get; }
	}
}
