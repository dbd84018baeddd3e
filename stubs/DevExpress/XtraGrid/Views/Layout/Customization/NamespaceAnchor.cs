// Stand-in: namespace DevExpress.XtraGrid.Views.Layout.Customization, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraGrid.Views.Layout.Customization {
	internal static class NamespaceAnchor {
	}
}
