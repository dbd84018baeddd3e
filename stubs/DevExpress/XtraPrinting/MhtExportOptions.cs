// Stand-in for DevExpress.XtraPrinting.MhtExportOptions.
namespace DevExpress.XtraPrinting {
	public class MhtExportOptions : ExportOptionsBase {
	}
}
