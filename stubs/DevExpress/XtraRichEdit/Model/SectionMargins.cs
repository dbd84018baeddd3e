// Stand-in for DevExpress.XtraRichEdit.Model.SectionMargins: page margins in model units (one inch by default).
namespace DevExpress.XtraRichEdit.Model {
	public class SectionMargins {
		public int Left { get; set; } = 1440;
		public int Right { get; set; } = 1440;
	}
}
