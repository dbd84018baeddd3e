// Stand-in: namespace DevExpress.Utils.Extensions, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Utils.Extensions {
	internal static class NamespaceAnchor {
	}
}
