// Own type of DashboardCommon, missing from the fragment: what a grid viewer needs of a grid item: its columns.
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.ViewModel {
	public class GridDashboardItemViewModel : DashboardItemViewModel {
		public GridDashboardItemViewModel() { }
		public GridDashboardItemViewModel(DashboardItem item) : base(item) { }
		public IList<GridColumnViewModel> Columns { get; } = new List<GridColumnViewModel>();
	}
}
