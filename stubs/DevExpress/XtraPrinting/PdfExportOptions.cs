// Stand-in for DevExpress.XtraPrinting.PdfExportOptions.
namespace DevExpress.XtraPrinting {
	public class PdfExportOptions : ExportOptionsBase {
	}
}
