// Stand-in for DevExpress.XtraPrinting.HtmlExportOptions.
namespace DevExpress.XtraPrinting {
	public class HtmlExportOptions : ExportOptionsBase {
	}
}
