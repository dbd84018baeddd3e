/*
 * Adapts IExportDocumentProvider to an IExportDocumentCustomizationService for one dashboard. Each
 * of the three export events (custom export, document customization and before-export) is
 * forwarded unchanged with the dashboard id captured at construction, so the shared service learns
 * which dashboard is exporting.
 */
using DevExpress.XtraExport;

namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public class ExportDocumentProvider : IExportDocumentProvider {
        private readonly string dashboardId;
        private readonly IExportDocumentCustomizationService service;
        public ExportDocumentProvider(string dashboardId, IExportDocumentCustomizationService service) {
            this.dashboardId = dashboardId;
            this.service = service;
        }

        void IExportDocumentProvider.OnCustomExport(CustomExportEventArgs args) {
            service.OnCustomExport(dashboardId, args);
        }

        void IExportDocumentProvider.OnCustomizeExportDocument(CustomizeExportDocumentEventArgs args) {
            service.OnCustomizeExportDocument(dashboardId, args);
        }

        void IExportDocumentProvider.OnBeforeExportDocument(BeforeExportDocumentEventArgs args) {
            service.OnBeforeExportDocument(dashboardId, args);
        }
    }
}
