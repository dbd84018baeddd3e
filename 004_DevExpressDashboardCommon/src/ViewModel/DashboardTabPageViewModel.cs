// Own type of DashboardCommon, missing from the fragment: view model of a tab page.
namespace DevExpress.DashboardCommon.ViewModel {
	public class DashboardTabPageViewModel : DashboardItemViewModel {
		public DashboardTabPageViewModel(DashboardTabPage page) : base(page) {
			ShowItemAsTabPage = page.ShowItemAsTabPage;
		}
		public bool ShowItemAsTabPage { get; set; }
	}
}
