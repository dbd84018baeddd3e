// Own 004 type: the data controller behind a grid viewer: its view model, formatting and data; the data source holds the points of the default axis.
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class GridViewerDataController {
		public GridViewerDataController() { }
		public GridViewerDataController(GridDashboardItemViewModel viewModel, ConditionalFormattingModel conditionalFormattingModel, MultiDimensionalData data) {
			ViewModel = viewModel;
			ConditionalFormattingModel = conditionalFormattingModel;
			Data = data;
		}
		public GridDashboardItemViewModel ViewModel { get; private set; }
		public ConditionalFormattingModel ConditionalFormattingModel { get; private set; }
		public MultiDimensionalData Data { get; private set; }
		public GridMultiDimensionalDataSource GetDataSource() {
			return new GridMultiDimensionalDataSource(Data != null ? Data.GetAxisPoints(MultiDimensionalData.DefaultAxisName) : null);
		}
	}
}
