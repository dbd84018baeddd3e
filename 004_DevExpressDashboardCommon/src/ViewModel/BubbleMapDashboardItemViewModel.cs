// Own type of DashboardCommon, missing from the fragment: the view model of a Bubble map item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class BubbleMapDashboardItemViewModel : GeoPointMapDashboardItemViewModelBase {
	}
}
