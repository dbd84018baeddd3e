// Stand-in for DevExpress.XtraPrinting.ExportOptionsBase.
namespace DevExpress.XtraPrinting {
	public class ExportOptionsBase {
	}
}
