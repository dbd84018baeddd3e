/*
 * Adds tree-map settings to the shared appearance. Leaf and group border visibility are
 * DefaultBoolean values, so each can be left to the default. It also holds the group text pattern
 * and styles for leaves, groups, and selected and highlighted leaves.
 */
using DevExpress.Utils;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public interface ITreeMapAppearanceProvider : IAppearanceProvider, IMaxVisibleLevelProvider {
		DefaultBoolean LeafBorderVisible { get; }
		DefaultBoolean GroupBorderVisible { get; }
		string GroupTextPattern { get; }
		TreeMapItemLeafStyle LeafStyle { get; }
		TreeMapItemGroupStyle GroupStyle { get; }
		TreeMapItemLeafStyle SelectedLeafStyle { get; }
		TreeMapItemLeafStyle HighlightedLeafStyle { get; }
	}
}
