// Own type of DashboardCommon, missing from the fragment: the clusters of a geo point map: each cluster point with the points it stands for.
using System.Collections.Generic;
namespace DevExpress.DashboardCommon {
	public class MapClusterizer {
		readonly Dictionary<GeoPointEx, IList<GeoPointEx>> clusters = new Dictionary<GeoPointEx, IList<GeoPointEx>>();
		public void SetCluster(GeoPointEx cluster, IList<GeoPointEx> points) { clusters[cluster] = points; }
		public void Clear() { clusters.Clear(); }
		public IEnumerable<KeyValuePair<GeoPointEx, IList<GeoPointEx>>> GetClustersContent() { return clusters; }
		public IList<GeoPointEx> GetPoints(GeoPointEx cluster) {
			IList<GeoPointEx> points;
			return clusters.TryGetValue(cluster, out points) ? points : null;
		}
	}
}
