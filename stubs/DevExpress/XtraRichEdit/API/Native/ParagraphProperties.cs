// Stand-in for DevExpress.XtraRichEdit.API.Native.ParagraphProperties: paragraph settings of a range, applied when the update ends.
namespace DevExpress.XtraRichEdit.API.Native {
	public class ParagraphProperties {
		public ParagraphProperties(DocumentRange range) { Range = range; }
		public DocumentRange Range { get; }
		public ParagraphAlignment? Alignment { get; set; }
	}
}
