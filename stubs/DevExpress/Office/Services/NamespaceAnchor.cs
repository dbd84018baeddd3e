// Stand-in: namespace DevExpress.Office.Services, named in using lines of 004 only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Office.Services {
	internal static class NamespaceAnchor {
	}
}
