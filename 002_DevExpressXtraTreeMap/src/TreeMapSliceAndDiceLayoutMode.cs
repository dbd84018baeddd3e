/*
 * Slice-and-dice split direction: automatic, vertical or horizontal.
 */
namespace DevExpress.XtraTreeMap {
	public enum TreeMapSliceAndDiceLayoutMode {
		Auto,
		Vertical,
		Horizontal
	}
}
