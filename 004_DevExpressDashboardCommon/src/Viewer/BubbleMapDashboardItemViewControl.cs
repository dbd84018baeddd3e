// Own type of DashboardCommon, missing from the fragment: the map view control of a Bubble map item.
namespace DevExpress.DashboardCommon.Viewer {
	public class BubbleMapDashboardItemViewControl : MapDashboardItemViewControl {
		public BubbleMapDashboardItemViewControl(MapDashboardItemExporter owner) : base(owner) { }
	}
}
