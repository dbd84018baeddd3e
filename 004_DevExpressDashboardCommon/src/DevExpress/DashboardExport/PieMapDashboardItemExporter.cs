/*
 * Exports a pie map item by building its view control from the server view model and the item's
 * multidimensional data.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.DashboardCommon.Viewer;
    using DevExpress.XtraPrinting;

    public class PieMapDashboardItemExporter : GeoPointMapDashboardItemExporterBase {
        public PieMapDashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data, DashboardFontInfo fontInfo) : base(mode, data, fontInfo) { }

        protected override MapDashboardItemViewControl InitializeViewControl() {
            PieMapDashboardItemViewControl control = new PieMapDashboardItemViewControl(this);
            // The cast throws an InvalidCastException if ServerData.ViewModel is not a pie map
            // view model, so this exporter works only for pie map items.
            control.Update((PieMapDashboardItemViewModel)ServerData.ViewModel, CreateMultiDimensionalData(), true);
            return control;
        }
    }
}
