// Own type of DashboardCommon, missing from the fragment: what a map item is told to clusterize for: the client size, the viewport and the selected points.
using System.Collections.Generic;
using System.Drawing;
namespace DevExpress.DashboardCommon {
	public class MapClusterizationRequestInfo {
		public Size ClientSize { get; set; }
		public MapViewportState Viewport { get; set; }
		public IEnumerable<GeoPointWrapper> SelectionPoints { get; set; }
	}
}
