/*
 * Whether a gradient steps by group level or by item index.
 */
namespace DevExpress.XtraTreeMap {
	public enum GradientColorizerMode {
		ByGroupLevel,
		ByItemIndex
	}
}
