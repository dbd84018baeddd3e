// Stand-in: namespace DevExpress.XtraScheduler, named in using lines of 005_App only; a namespace needs one type to exist in an assembly.
namespace DevExpress.XtraScheduler {
	internal static class NamespaceAnchor {
	}
}
