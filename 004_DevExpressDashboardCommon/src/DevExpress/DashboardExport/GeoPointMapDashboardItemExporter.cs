/*
 * Exports a geo point map item by building its view control from the server view model and the
 * item's multidimensional data.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.Viewer;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.XtraPrinting;

    public class GeoPointMapDashboardItemExporter : GeoPointMapDashboardItemExporterBase {
        public GeoPointMapDashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data, DashboardFontInfo fontInfo)
            : base(mode, data, fontInfo) { }
        protected override MapDashboardItemViewControl InitializeViewControl() {
            GeoPointMapDashboardItemViewControl control = new GeoPointMapDashboardItemViewControl(this);
            // The cast throws an InvalidCastException if ServerData.ViewModel is not a geo point
            // map view model, so this exporter works only for such items.
            control.Update((GeoPointMapDashboardItemViewModel)ServerData.ViewModel, CreateMultiDimensionalData(), true);
            return control;
        }
    }
}
