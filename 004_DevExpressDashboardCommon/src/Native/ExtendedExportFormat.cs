/*
 * Export targets: PDF, image, Excel, or a print preview.
 */
namespace DevExpress.DashboardCommon.Native {
    public enum ExtendedExportFormat {
        Pdf,
        Image,
        Excel,
        PrintPreview
    }
}
