// Stand-in for DevExpress.XtraRichEdit.Model.DocumentModelChangeType: how much of a document changed.
namespace DevExpress.XtraRichEdit.Model {
	public enum DocumentModelChangeType { None, Full }
}
