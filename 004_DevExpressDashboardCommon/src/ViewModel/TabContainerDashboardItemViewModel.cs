// Own type of DashboardCommon, missing from the fragment: view model of a tab container: its pages.
using System.Linq;
namespace DevExpress.DashboardCommon.ViewModel {
	public class TabContainerDashboardItemViewModel : DashboardItemViewModel {
		public TabContainerDashboardItemViewModel(TabContainerDashboardItem item) : base(item) {
			PageNames = item.TabPages.Select(page => page.ComponentName).ToList();
		}
		public System.Collections.Generic.List<string> PageNames { get; set; }
	}
}
