// Own type of DashboardCommon, missing from the fragment: base of the geo point, bubble and pie map view models: whether points are clustered.
namespace DevExpress.DashboardCommon.ViewModel {
	public class GeoPointMapDashboardItemViewModelBase : MapDashboardItemViewModel {
		public bool EnableClustering { get; set; }
	}
}
