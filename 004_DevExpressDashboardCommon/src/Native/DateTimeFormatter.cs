// Own type of DashboardCommon, missing from the fragment: formats dates with a .NET date-time pattern (the culture's general pattern when none is set); a bare year number is written as is.
using System;
using System.Globalization;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public class DateTimeFormatter : FormatterBase {
		readonly CultureInfo culture;
		readonly string pattern;
		public DateTimeFormatter(CultureInfo culture, string pattern) {
			this.culture = culture ?? CultureInfo.CurrentCulture;
			this.pattern = pattern;
		}
		public static DateTimeFormatter CreateInstance(DateTimeFormatViewModel viewModel) {
			return new DateTimeFormatter(Helper.CurrentCulture, viewModel != null ? viewModel.FormatPattern : null);
		}
		protected CultureInfo Culture { get { return culture; } }
		public override string FormatPattern { get { return pattern ?? "G"; } }
		protected override string FormatInternal(object value) {
			if(value is DateTime)
				return FormatDate((DateTime)value);
			return value == null ? string.Empty : Convert.ToString(value, culture);
		}
		protected virtual string FormatDate(DateTime date) {
			return date.ToString(FormatPattern, culture);
		}
	}
}
