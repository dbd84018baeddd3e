// Own type of DashboardCommon, missing from the fragment: the state an item keeps between loads (drill-down values, the active layer index).
namespace DevExpress.DashboardCommon {
	public class DashboardItemStateInternal {
		public object DrillDownState { get; set; }
		public int ActiveElementState { get; set; } = -1;
	}
}
