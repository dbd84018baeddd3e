// Stand-in: namespace DevExpress.Data.Linq, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Data.Linq {
	internal static class NamespaceAnchor {
	}
}
