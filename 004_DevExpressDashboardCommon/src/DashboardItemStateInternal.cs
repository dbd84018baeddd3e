// Own type of DashboardCommon, missing from the fragment: the inner state of a dashboard item (its drill-down state).
namespace DevExpress.DashboardCommon {
	public class DashboardItemStateInternal {
		public object DrillDownState { get; set; }
	}
}
