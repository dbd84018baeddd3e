// Own type of DashboardCommon, missing from the fragment: interactivity options of items that other items can filter.
namespace DevExpress.DashboardCommon {
	public class FilterableDashboardItemInteractivityOptions : DashboardItemInteractivityOptions {
		public FilterableDashboardItemInteractivityOptions(bool defaultIgnoreMasterFilters) : base(defaultIgnoreMasterFilters) { }
	}
}
