// Stand-in: namespace DevExpress.Data.Filtering, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Data.Filtering {
	internal static class NamespaceAnchor {
	}
}
