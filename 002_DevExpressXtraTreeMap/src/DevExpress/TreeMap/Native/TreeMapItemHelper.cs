/*
 * Item helpers: a group item is one with children.
 */
using DevExpress.TreeMap;

namespace DevExpress.TreeMap.Native {
	public static class TreeMapItemHelper {
		public static bool IsGroupItem(this IHierarchicalItem item) {
			return item != null && item.Children != null && item.Children.Count > 0;
		}
	}
}
