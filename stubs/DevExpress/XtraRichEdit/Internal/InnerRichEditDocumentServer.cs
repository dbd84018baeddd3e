// Stand-in for DevExpress.XtraRichEdit.Internal.InnerRichEditDocumentServer: a document server without a control: its document model and its API document (over a rich text box).
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.XtraRichEdit.Internal {
	public class InnerRichEditDocumentServer {
		public InnerRichEditDocumentServer() : this(new DocumentModel()) { }
		public InnerRichEditDocumentServer(DocumentModel documentModel) {
			DocumentModel = documentModel;
			Document = new Document(new RichTextBox());
		}
		public DocumentModel DocumentModel { get; }
		public Document Document { get; }
	}
}
