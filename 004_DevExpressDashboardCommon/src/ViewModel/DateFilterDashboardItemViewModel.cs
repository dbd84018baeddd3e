// Own type of DashboardCommon, missing from the fragment: the view model of a date filter item (the members its files call).
namespace DevExpress.DashboardCommon.ViewModel {
	public class DateFilterDashboardItemViewModel : DashboardItemViewModel {
		public DateFilterType FilterType { get; set; }
		public DateTimeGroupInterval GroupInterval { get; set; }
		public DateTimeFormatViewModel DateTimeFormat { get; set; }
		public string DisplayTextPattern { get; set; }
		public string MinimumId { get; set; }
		public string MaximumId { get; set; }
	}
}
