// Own type of DashboardCommon, missing from the fragment: an item that is told the map state to clusterize its points for.
namespace DevExpress.DashboardCommon {
	public interface IRaiseClusterizationRequestItem {
		void UpdateMapInfo(MapClusterizationRequestInfo info);
	}
}
