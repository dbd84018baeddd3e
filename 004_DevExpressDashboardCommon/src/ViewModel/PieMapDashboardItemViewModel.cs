// Own type of DashboardCommon, missing from the fragment: the view model of a Pie map item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class PieMapDashboardItemViewModel : GeoPointMapDashboardItemViewModelBase {
	}
}
