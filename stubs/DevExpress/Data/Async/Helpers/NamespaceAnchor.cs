// Stand-in: namespace DevExpress.Data.Async.Helpers, named in using lines of 004 only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Data.Async.Helpers {
	internal static class NamespaceAnchor {
	}
}
