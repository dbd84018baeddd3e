// Stand-in: namespace DevExpress.XtraRichEdit.Export, named in using lines of 004 only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraRichEdit.Export {
	internal static class NamespaceAnchor {
	}
}
