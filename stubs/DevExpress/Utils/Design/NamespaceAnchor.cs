// Stand-in: namespace DevExpress.Utils.Design, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Utils.Design {
	internal static class NamespaceAnchor {
	}
}
