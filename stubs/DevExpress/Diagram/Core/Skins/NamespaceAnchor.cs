// Stand-in: namespace DevExpress.Diagram.Core.Skins, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Diagram.Core.Skins {
	internal static class NamespaceAnchor {
	}
}
