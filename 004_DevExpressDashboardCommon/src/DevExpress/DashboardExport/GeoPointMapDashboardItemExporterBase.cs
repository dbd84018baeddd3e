/*
 * Shared base for the geo point, bubble and pie map exporters. It adds one rule to the viewport
 * decision, and subclasses still supply the view control.
 */
namespace DevExpress.DashboardExport {
    using DevExpress.DashboardCommon;
    using DevExpress.DashboardCommon.Printing;
    using DevExpress.DashboardCommon.ViewModel;
    using DevExpress.DashboardCommon.Viewer;
    using DevExpress.XtraPrinting;

    public abstract class GeoPointMapDashboardItemExporterBase : MapDashboardItemExporter {
        protected GeoPointMapDashboardItemExporterBase(DashboardExportMode mode, DashboardItemExportData data, DashboardFontInfo fontInfo) : base(mode, data, fontInfo) { }
        protected override bool NeedToSetClientViewportState() {
            DashboardCommon.ViewModel.GeoPointMapDashboardItemViewModelBase viewModelBase = (DashboardCommon.ViewModel.GeoPointMapDashboardItemViewModelBase)ServerData.ViewModel;
            // When clustering is enabled, the client viewport state is applied even if the base
            // class would not apply it. The cast requires a geo point style view model.
            return base.NeedToSetClientViewportState() || viewModelBase.EnableClustering;
        }
    }
}
