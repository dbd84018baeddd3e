// Own type of DashboardCommon, missing from the fragment: the date-time format of a dimension as the viewer gets it (default: the culture's general pattern).
namespace DevExpress.DashboardCommon.ViewModel {
	public class DateTimeFormatViewModel {
		public string FormatPattern { get; set; }
	}
}
