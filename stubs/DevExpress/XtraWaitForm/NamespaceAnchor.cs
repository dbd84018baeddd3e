// Stand-in: namespace DevExpress.XtraWaitForm, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraWaitForm {
	internal static class NamespaceAnchor {
	}
}
