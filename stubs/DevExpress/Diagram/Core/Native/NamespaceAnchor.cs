// Stand-in: namespace DevExpress.Diagram.Core.Native, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Diagram.Core.Native {
	internal static class NamespaceAnchor {
	}
}
