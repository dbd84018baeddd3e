/*
 * Exports a choropleth map item by building its view control from the server view model and the
 * item's multidimensional data.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.DashboardCommon.Viewer;
    using DevExpress.XtraPrinting;

    public class ChoroplethMapDashboardItemExporter : MapDashboardItemExporter {
        public ChoroplethMapDashboardItemExporter(DashboardExportMode mode, DashboardItemExportData data, DashboardFontInfo fontInfo)
            : base(mode, data, fontInfo) { }
        protected override MapDashboardItemViewControl InitializeViewControl() {
            ChoroplethMapDashboardItemViewControl control = new ChoroplethMapDashboardItemViewControl(this);
            // The cast throws an InvalidCastException if ServerData.ViewModel is not a choropleth
            // view model, so this exporter works only for choropleth items.
            control.Update((ChoroplethMapDashboardItemViewModel)ServerData.ViewModel, CreateMultiDimensionalData(), true);
            return control;
        }
    }
}
