// Stand-in: namespace DevExpress.Office.Utils, named in using lines of 004 only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Office.Utils {
	internal static class NamespaceAnchor {
	}
}
