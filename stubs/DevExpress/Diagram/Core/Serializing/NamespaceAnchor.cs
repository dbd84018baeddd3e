// Stand-in: namespace DevExpress.Diagram.Core.Serializing, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Diagram.Core.Serializing {
	internal static class NamespaceAnchor {
	}
}
