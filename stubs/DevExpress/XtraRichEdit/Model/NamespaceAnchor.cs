// Stand-in: namespace DevExpress.XtraRichEdit.Model, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraRichEdit.Model {
	internal static class NamespaceAnchor {
	}
}
