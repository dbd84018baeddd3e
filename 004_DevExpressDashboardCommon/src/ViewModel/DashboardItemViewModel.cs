// Own type of DashboardCommon, missing from the fragment: what a viewer needs of a dashboard item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class DashboardItemViewModel {
		public DashboardItemViewModel() { }
		public DashboardItemViewModel(DashboardItem item) {
			Name = item.ComponentName;
			ShowCaption = item.ShowCaption;
			Caption = item.Name;
		}
		public string Name { get; set; }
		public string Caption { get; set; }
		public bool ShowCaption { get; set; }
	}
}
