// Stand-in for DevExpress.XtraRichEdit.Model.SectionPage: page size (model units: twips; Letter by default), paper kind and orientation.
using System.Drawing.Printing;
namespace DevExpress.XtraRichEdit.Model {
	public class SectionPage {
		public int Width { get; set; } = 12240;
		public int Height { get; set; } = 15840;
		public bool Landscape { get; set; }
		public PaperKind PaperKind { get; set; } = PaperKind.Letter;
	}
}
