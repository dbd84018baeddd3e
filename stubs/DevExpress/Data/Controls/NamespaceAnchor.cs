// Stand-in namespace anchor for DevExpress.Data.Controls (no type of it is called).
namespace DevExpress.Data.Controls {
	internal static class NamespaceAnchor {
	}
}
