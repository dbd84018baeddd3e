// Stand-in: namespace DevExpress.Printing, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Printing {
	internal static class NamespaceAnchor {
	}
}
