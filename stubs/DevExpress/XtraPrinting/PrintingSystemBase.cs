// Stand-in for DevExpress.XtraPrinting.PrintingSystemBase: compile-level members the parts call.
using System.Drawing.Printing;
namespace DevExpress.XtraPrinting {
	public class PrintingSystemBase {
		public Margins PageMargins { get; set; }
	}
}
