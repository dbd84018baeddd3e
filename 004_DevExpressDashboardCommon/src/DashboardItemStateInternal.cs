// Own type of DashboardCommon, missing from the fragment: the state an item keeps between loads (the active layer index).
namespace DevExpress.DashboardCommon {
	public class DashboardItemStateInternal {
		public int ActiveElementState { get; set; } = -1;
		public System.Collections.Generic.List<object> DrillDownState { get; set; } = new System.Collections.Generic.List<object>();
	}
}
