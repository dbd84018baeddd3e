// Stand-in: namespace DevExpress.XtraGrid.Menu, named in a using line of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraGrid.Menu {
	internal static class NamespaceAnchor {
	}
}
