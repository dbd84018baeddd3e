// Own type of DashboardCommon, missing from the fragment: paper kind, orientation and margins of an export document.
using System.Drawing.Printing;
namespace DevExpress.DashboardCommon.Printing {
	public class PaperOptions {
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
		public bool Landscape { get; set; }
		public bool UseCustomMargins { get; set; }
		public Margins CustomMargins { get; set; }
	}
}
