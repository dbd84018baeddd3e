// Own type of DashboardCommon, missing from the fragment: the view model of a choropleth map item.
namespace DevExpress.DashboardCommon.ViewModel {
	public class ChoroplethMapDashboardItemViewModel : MapDashboardItemViewModel {
	}
}
