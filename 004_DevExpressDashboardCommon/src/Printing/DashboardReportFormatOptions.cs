// Own type of DashboardCommon, missing from the fragment: the format part of export report options: the format, the export action and the options of each format.
namespace DevExpress.DashboardCommon.Printing {
	public class DashboardReportFormatOptions {
		public DashboardExportFormat Format { get; set; }
		public DashboardExportAction ExportAction { get; set; }
		public DashboardPdfExportOptions PdfExportOptions { get; set; }
		public DashboardImageExportOptions ImageExportOptions { get; set; }
		public DashboardExcelExportOptions ExcelOptions { get; set; }
		public DashboardPrintPreviewOptions PrintPreviewOptions { get; set; }
	}
}
