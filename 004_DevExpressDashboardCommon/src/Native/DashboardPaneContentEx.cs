/*
 * Extends pane content with map data: attribute names, the full viewport and cluster entries, each
 * pairing a cluster point with its points.
 */
using System.Collections.Generic;
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon.Native {
	public class DashboardPaneContentEx : DashboardPaneContent {
		public IEnumerable<string> MapAttributesNames { get; set; }
		public IList<ClusterDto> ClustersContent { get; set; }
		public MapViewport FullViewport { get; set; }
	}
	public class ClusterDto {
		public GeoPointEx Cluster { get; set; }
		public IValuesSet Points { get; set; }
	}
}
