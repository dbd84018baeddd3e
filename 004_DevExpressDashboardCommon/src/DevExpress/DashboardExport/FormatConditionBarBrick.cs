// Own type of DashboardCommon, missing from the fragment: the print brick of a conditional-formatting bar.
using DevExpress.XtraPrinting;
namespace DevExpress.DashboardExport {
	public class FormatConditionBarBrick : VisualBrick {
	}
}
