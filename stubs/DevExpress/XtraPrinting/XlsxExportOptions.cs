// Stand-in for DevExpress.XtraPrinting.XlsxExportOptions.
namespace DevExpress.XtraPrinting {
	public class XlsxExportOptions : ExportOptionsBase {
	}
}
