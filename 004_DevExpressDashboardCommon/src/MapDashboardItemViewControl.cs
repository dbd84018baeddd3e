// Own type of DashboardCommon, missing from the fragment: the map of a map item as the exporters use it: it keeps the view model and data it is given. No map engine is here, so it prints an empty detail area.
using DevExpress.DashboardCommon.Printing;
using DevExpress.DashboardCommon.ViewModel;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardCommon {
	public class MapDashboardItemViewControl : DashboardExportPrinter {
		public MapDashboardItemViewControl(MapDashboardItemExporter owner) {
			Owner = owner;
		}
		public MapDashboardItemExporter Owner { get; }
		public MapDashboardItemViewModel ViewModel { get; private set; }
		public MultiDimensionalData Data { get; private set; }
		public void Update(MapDashboardItemViewModel viewModel, MultiDimensionalData data, bool option) {
			ViewModel = viewModel;
			Data = data;
		}
		protected override void CreateDetail(IBrickGraphics graph) { }
	}
}
