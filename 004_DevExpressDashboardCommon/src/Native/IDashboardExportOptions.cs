/*
 * Groups Excel, image and PDF export options with the chosen extended export format.
 */
namespace DevExpress.DashboardCommon.Native {
    public interface IDashboardExportOptions {
        DashboardExcelExportOptions ExcelOptions { get; }
        DashboardImageExportOptions ImageOptions { get; }
        DashboardPdfExportOptions PdfOptions { get; }
        ExtendedExportFormat ExtendedExportFormat { get; }
    }
}
