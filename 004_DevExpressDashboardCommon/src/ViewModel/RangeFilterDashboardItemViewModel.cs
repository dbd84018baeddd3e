// Own type of DashboardCommon, missing from the fragment: what the range filter viewer needs of a range filter item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class RangeFilterDashboardItemViewModel : DashboardItemViewModel {
		public RangeFilterDashboardItemViewModel() { }
		public RangeFilterDashboardItemViewModel(DashboardItem item) : base(item) { }
		public RangeFilterArgumentViewModel Argument { get; set; } = new RangeFilterArgumentViewModel();
		public bool IsReady { get; set; }
	}
}
