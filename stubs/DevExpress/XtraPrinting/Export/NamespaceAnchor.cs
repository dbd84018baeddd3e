// Stand-in: namespace DevExpress.XtraPrinting.Export, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraPrinting.Export {
	internal static class NamespaceAnchor {
	}
}
