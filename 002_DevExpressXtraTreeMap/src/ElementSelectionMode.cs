/*
 * Selection modes: none, single, multiple or extended.
 */
namespace DevExpress.XtraTreeMap {
	public enum ElementSelectionMode {
		None,
		Single,
		Multiple,
		Extended
	}
}
