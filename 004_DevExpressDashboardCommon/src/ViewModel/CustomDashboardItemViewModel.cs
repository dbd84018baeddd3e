// Own type of DashboardCommon, missing from the fragment: the view model of a custom item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class CustomDashboardItemViewModel : DashboardItemViewModel {
		public CustomDashboardItemViewModel() { }
		public CustomDashboardItemViewModel(CustomDashboardItem item) : base(item) {
			CustomItemType = item.CustomItemType;
		}
		public string CustomItemType { get; set; }
	}
}
