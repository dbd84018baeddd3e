/*
 * Corner where tree-map layout starts, running toward the opposite corner.
 */
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap {
	public enum TreeMapLayoutDirection {
		TopLeftToBottomRight,
		BottomLeftToTopRight, 
		TopRightToBottomLeft,
		BottomRightToTopLeft
	}
}
