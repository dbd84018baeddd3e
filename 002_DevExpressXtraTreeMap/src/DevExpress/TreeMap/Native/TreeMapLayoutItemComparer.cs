/*
 * Orders layout items by weight, largest first.
 */
using System.Collections.Generic;
using DevExpress.TreeMap;

namespace DevExpress.TreeMap.Native {
	public class TreeMapLayoutItemComparer : IComparer<ITreeMapItemLayout> {
		public int Compare(ITreeMapItemLayout x, ITreeMapItemLayout y) {
			return y.Weight.CompareTo(x.Weight);
		}
	}
}
