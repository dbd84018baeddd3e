// Own type of DashboardCommon, missing from the fragment: what an export request does with the document.
namespace DevExpress.DashboardCommon.Printing {
	public enum DashboardExportAction { ExportToPdf, ExportToImage, ExportToExcel, PrintPreview }
}
