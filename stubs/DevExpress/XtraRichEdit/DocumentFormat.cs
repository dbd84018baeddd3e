// Stand-in for DevExpress.XtraRichEdit.DocumentFormat: the file formats a document is saved in.
namespace DevExpress.XtraRichEdit {
	public enum DocumentFormat { Undefined, PlainText, Rtf }
}
