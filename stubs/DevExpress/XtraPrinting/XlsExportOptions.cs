// Stand-in for DevExpress.XtraPrinting.XlsExportOptions.
namespace DevExpress.XtraPrinting {
	public class XlsExportOptions : ExportOptionsBase {
	}
}
