// Own type of DashboardCommon, missing from the fragment: the map view control of a Pie map item.
namespace DevExpress.DashboardCommon.Viewer {
	public class PieMapDashboardItemViewControl : MapDashboardItemViewControl {
		public PieMapDashboardItemViewControl(MapDashboardItemExporter owner) : base(owner) { }
	}
}
