/*
 * Exports a bubble map item by building its view control from the server view model and the item's
 * multidimensional data.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.DashboardCommon.Viewer;
    using DevExpress.XtraPrinting;

    public class BubbleMapDashboardItemExporter : GeoPointMapDashboardItemExporterBase {
        public BubbleMapDashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data, DashboardFontInfo fontInfo) : base(mode, data, fontInfo) { }

        protected override MapDashboardItemViewControl InitializeViewControl() {
            BubbleMapDashboardItemViewControl control = new BubbleMapDashboardItemViewControl(this);
            // The cast throws an InvalidCastException if ServerData.ViewModel is not a bubble map
            // view model, so this exporter works only for bubble items.
            control.Update((BubbleMapDashboardItemViewModel)ServerData.ViewModel, CreateMultiDimensionalData(), true);
            return control;
        }
    }
}
