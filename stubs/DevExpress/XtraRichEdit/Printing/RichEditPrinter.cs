// Stand-in for DevExpress.XtraRichEdit.Printing.RichEditPrinter: prints the document of a document server (the members the parts call).
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.XtraRichEdit.Printing {
	public class RichEditPrinter {
		public RichEditPrinter(InnerRichEditDocumentServer server) { Server = server; }
		protected InnerRichEditDocumentServer Server { get; }
		protected DocumentModel DocumentModel { get { return Server.DocumentModel; } }
	}
}
