/*
 * Exposes fallback styles for leaves and groups, plus separate defaults for highlighted and
 * selected leaves.
 */
namespace DevExpress.XtraTreeMap {
	public interface IDefaultStyleProvider {
		TreeMapItemLeafStyle DefaultLeafStyle { get; }
		TreeMapItemGroupStyle DefaultGroupStyle { get; }
		TreeMapItemLeafStyle DefaultHighlightedLeafStyle { get; }
		TreeMapItemLeafStyle DefaultSelectedLeafStyle { get; }
	}
}
