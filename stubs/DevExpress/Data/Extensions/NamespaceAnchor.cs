// Stand-in: namespace DevExpress.Data.Extensions, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Data.Extensions {
	internal static class NamespaceAnchor {
	}
}
