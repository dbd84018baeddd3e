// Own type of DashboardCommon, missing from the fragment: interactivity options of the treemap item.
namespace DevExpress.DashboardCommon {
	public class TreemapDashboardItemInteractivityOptions : DashboardItemInteractivityOptions {
		public TreemapDashboardItemInteractivityOptions(bool defaultIgnoreMasterFilters) : base(defaultIgnoreMasterFilters) { }
	}
}
