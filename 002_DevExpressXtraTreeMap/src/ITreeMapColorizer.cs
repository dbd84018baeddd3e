/*
 * Picks a tree-map item's color from the item and its group info, and raises ColorizerChanged.
 */
using DevExpress.TreeMap;
using System.Drawing;

namespace DevExpress.XtraTreeMap {
	public interface ITreeMapColorizer {
		Color GetItemColor(ITreeMapItem item, TreeMapItemGroupInfo group);
		event ColorizerChangedEventHandler ColorizerChanged;
	}
}
