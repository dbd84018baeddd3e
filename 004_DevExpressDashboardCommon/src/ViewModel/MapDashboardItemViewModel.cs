// Own type of DashboardCommon, missing from the fragment: base of the map item view models.
namespace DevExpress.DashboardCommon.ViewModel {
	public class MapDashboardItemViewModel : DashboardItemViewModel {
	}
}
