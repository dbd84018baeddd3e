// Own type of DashboardCommon, missing from the fragment: the view model of a GeoPoint map item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class GeoPointMapDashboardItemViewModel : GeoPointMapDashboardItemViewModelBase {
	}
}
