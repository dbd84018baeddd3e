/*
 * Picks a sunburst item's color from the item and its group info, and raises ColorizerChanged.
 */
using DevExpress.TreeMap;
using System.Drawing;

namespace DevExpress.XtraTreeMap {
	public interface ISunburstColorizer {
		Color GetItemColor(ISunburstItem item, SunburstItemGroupInfo group);
		event ColorizerChangedEventHandler ColorizerChanged;
	}
}
