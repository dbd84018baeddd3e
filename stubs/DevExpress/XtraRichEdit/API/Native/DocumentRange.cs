// Stand-in for DevExpress.XtraRichEdit.API.Native.DocumentRange: a stretch of a document: its start and length.
namespace DevExpress.XtraRichEdit.API.Native {
	public class DocumentRange {
		public DocumentRange(DocumentPosition start, int length) {
			Start = start;
			Length = length;
		}
		public DocumentPosition Start { get; }
		public int Length { get; }
	}
}
