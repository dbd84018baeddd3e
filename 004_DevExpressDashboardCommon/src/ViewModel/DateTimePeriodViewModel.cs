// Own type of DashboardCommon, missing from the fragment: the view model of a date-time period.
namespace DevExpress.DashboardCommon.ViewModel {
	public class DateTimePeriodViewModel {
		public string Name { get; set; }
	}
}
