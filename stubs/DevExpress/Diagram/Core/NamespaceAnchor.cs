// Stand-in: namespace DevExpress.Diagram.Core, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Diagram.Core {
	internal static class NamespaceAnchor {
	}
}
