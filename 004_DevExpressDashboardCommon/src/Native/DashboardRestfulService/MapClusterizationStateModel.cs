/*
 * Carries the map viewport, client size and selection points that describe a map item's clustering
 * state.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Drawing;
    using DevExpress.DashboardCommon.Printing;

    public class MapClusterizationStateModel {
        public MapViewportState Viewport { get; set; }
        public Size ClientSize { get; set; }
        public IValuesSet SelectionPoints { get; set; }
    }
}
