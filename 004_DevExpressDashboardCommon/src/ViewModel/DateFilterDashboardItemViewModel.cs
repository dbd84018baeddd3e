// Own type of DashboardCommon, missing from the fragment: the view model of a date filter item.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon.ViewModel {
	/// <summary>
	/// The base constructor fills only Name, ShowCaption and Caption from the item. All date-filter
	/// properties stay at their defaults until the caller sets them, and DateTimePeriods stays null
	/// until a list is assigned.
	/// </summary>
	public class DateFilterDashboardItemViewModel : DashboardItemViewModel {
		public DateFilterDashboardItemViewModel() { }
		public DateFilterDashboardItemViewModel(DashboardItem item) : base(item) { }
		public DateFilterType FilterType { get; set; }
		public DateFilterArrangementMode ArrangementMode { get; set; }
		public DatePickerLocation DatePickerLocation { get; set; }
		public string DisplayTextPattern { get; set; }
		public List<DateTimePeriodViewModel> DateTimePeriods { get; set; }
		public DateTimeGroupInterval GroupInterval { get; set; }
		public bool HasDimension { get; set; }
		public string MinimumId { get; set; }
		public string MaximumId { get; set; }
		public int DefaultDateTimePeriodIndex { get; set; }
		public DateTimeFormatViewModel DateTimeFormat { get; set; }
	}
}
