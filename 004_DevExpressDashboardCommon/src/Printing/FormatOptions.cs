// Own type of DashboardCommon, missing from the fragment: the export format and action with the option object of that format.
namespace DevExpress.DashboardCommon.Printing {
	public class FormatOptions {
		public DashboardExportAction ExportAction { get; set; }
		public DashboardExportFormat Format { get; set; }
		public DashboardPdfExportOptions PdfExportOptions { get; set; }
		public DashboardImageExportOptions ImageExportOptions { get; set; }
		public DashboardExcelExportOptions ExcelOptions { get; set; }
		public DashboardPrintPreviewOptions PrintPreviewOptions { get; set; }
	}
}
