// Stand-in: namespace DevExpress.XtraPrinting.Native, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraPrinting.Native {
	internal static class NamespaceAnchor {
	}
}
