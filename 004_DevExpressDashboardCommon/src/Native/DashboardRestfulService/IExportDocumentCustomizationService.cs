/*
 * Three export hooks, each taking a dashboard id and its own event args: custom export, export
 * document customization and before-export notification.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface IExportDocumentCustomizationService {
        void OnCustomExport(string dashboardId, CustomExportEventArgs args);
        void OnCustomizeExportDocument(string dashboardId, CustomizeExportDocumentEventArgs args);
        void OnBeforeExportDocument(string dashboardId, BeforeExportDocumentEventArgs args);
    }
}
