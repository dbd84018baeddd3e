// Stand-in: namespace DevExpress.XtraEditors.DXErrorProvider, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraEditors.DXErrorProvider {
	internal static class NamespaceAnchor {
	}
}
