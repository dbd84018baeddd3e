// Stand-in for the page settings of a DevExpress printing system: paper kind and orientation.
using System.Drawing.Printing;
namespace DevExpress.XtraPrinting {
	public class PrintingSystemPageSettings {
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
		public bool Landscape { get; set; }
	}
}
