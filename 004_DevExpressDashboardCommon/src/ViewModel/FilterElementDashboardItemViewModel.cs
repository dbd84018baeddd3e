// Own type of DashboardCommon, missing from the fragment: what a filter element viewer needs of a filter item (whether "All" is shown and whether one value is picked).
namespace DevExpress.DashboardCommon.ViewModel {
	public class FilterElementDashboardItemViewModel : DashboardItemViewModel {
		public FilterElementDashboardItemViewModel() { }
		public FilterElementDashboardItemViewModel(DashboardItem item) : base(item) { }
		public bool ShowAllValue { get; set; }
		public bool IsSingleSelection { get; set; }
	}
}
