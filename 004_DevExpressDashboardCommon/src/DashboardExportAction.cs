// Own type of DashboardCommon, missing from the fragment: what an export does with the document.
namespace DevExpress.DashboardCommon {
	public enum DashboardExportAction { ExportToPdf, ExportToImage, ExportToExcel, PrintPreview, Preview }
}
