/*
 * Arranges item layouts within a given width and height for one group level, and signals when the
 * algorithm changes.
 */
using DevExpress.TreeMap;
using System.Collections.Generic;

namespace DevExpress.XtraTreeMap {
	public interface ITreeMapLayoutAlgorithm {
		void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel);
		event LayoutAlgorithmChangedEventHandler LayoutAlgorithmChanged;
	}
}
