// Own 004 type: the data controller behind a filter element viewer: its view model and data; the data source lists the points of the default axis.
using System.Collections.Generic;
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class FilterElementViewerDataController {
		FilterElementViewerDataController(FilterElementDashboardItemViewModel viewModel, MultiDimensionalData data, bool isDesignMode) {
			ViewModel = viewModel;
			Data = data;
			IsDesignMode = isDesignMode;
		}
		public static FilterElementViewerDataController CreateInstance(FilterElementDashboardItemViewModel viewModel, MultiDimensionalData data, bool isDesignMode) {
			return new FilterElementViewerDataController(viewModel, data, isDesignMode);
		}
		public FilterElementDashboardItemViewModel ViewModel { get; private set; }
		public MultiDimensionalData Data { get; private set; }
		public bool IsDesignMode { get; private set; }
		public IList<AxisPoint> CreateDataSource() {
			return Data != null ? Data.GetAxisPoints(MultiDimensionalData.DefaultAxisName) : new List<AxisPoint>();
		}
	}
}
