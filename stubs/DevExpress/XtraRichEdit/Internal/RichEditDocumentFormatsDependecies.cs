// Stand-in for DevExpress.XtraRichEdit.Internal.RichEditDocumentFormatsDependecies: makes the format services of a rich edit document model.
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.XtraRichEdit.Internal {
	public static class RichEditDocumentFormatsDependecies {
		public static DocumentFormatsDependecies CreateDocumentFormatsDependecies() { return new DocumentFormatsDependecies(); }
	}
}
