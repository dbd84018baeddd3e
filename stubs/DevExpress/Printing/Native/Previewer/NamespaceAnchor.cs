// Stand-in: namespace DevExpress.Printing.Native.Previewer, named in using lines only; a namespace needs one type to exist in an assembly.
namespace DevExpress.Printing.Native.Previewer {
	internal static class NamespaceAnchor {
	}
}
