// Stand-in: namespace DevExpress.Export, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Export {
	internal static class NamespaceAnchor {
	}
}
