// Stand-in for DevExpress.XtraRichEdit.API.Native.Table: a table of a document and the range it covers.
namespace DevExpress.XtraRichEdit.API.Native {
	public class Table {
		public DocumentRange Range { get; }
	}
}
