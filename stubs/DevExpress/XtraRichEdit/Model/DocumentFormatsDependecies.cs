// Stand-in for DevExpress.XtraRichEdit.Model.DocumentFormatsDependecies: the import/export services a document model is made with.
namespace DevExpress.XtraRichEdit.Model {
	public class DocumentFormatsDependecies {
	}
}
