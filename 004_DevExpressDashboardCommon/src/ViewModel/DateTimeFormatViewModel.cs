// Own type of DashboardCommon, missing from the fragment: the view model of a dimension's date-time format.
namespace DevExpress.DashboardCommon.ViewModel {
	public class DateTimeFormatViewModel {
		public DateTimeFormatViewModel() { }
		public DateTimeFormatViewModel(DataItemDateTimeFormat format) {
			if(format != null) ExactDateFormat = format.ExactDateFormat;
		}
		public string FormatPattern { get; set; }
		public ExactDateFormat ExactDateFormat { get; set; }
	}
}
