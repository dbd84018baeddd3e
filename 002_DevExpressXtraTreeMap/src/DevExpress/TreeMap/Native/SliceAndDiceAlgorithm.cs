/*
 * Slice-and-dice layout: one line of items across the whole area. Vertical mode cuts the area
 * into vertical slices placed side by side; horizontal mode stacks horizontal slices. Auto picks
 * vertical slices for a wide area and horizontal slices for a tall one.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeMap;

namespace DevExpress.TreeMap.Native {
	public class SliceAndDiceAlgorithm : LayoutAlgorithmBase {
		readonly TreeMapSliceAndDiceLayoutMode layoutMode;
		public SliceAndDiceAlgorithm(TreeMapLayoutDirection direction, TreeMapSliceAndDiceLayoutMode layoutMode) : base(direction) {
			this.layoutMode = layoutMode;
		}
		public TreeMapSliceAndDiceLayoutMode LayoutMode { get { return layoutMode; } }
		protected override void CalculateCore(IList<ITreeMapItemLayout> items, double totalWeight, TreeMapRect bounds) {
			bool vertical = layoutMode == TreeMapSliceAndDiceLayoutMode.Vertical ||
				(layoutMode == TreeMapSliceAndDiceLayoutMode.Auto && bounds.Width > bounds.Height);
			LayoutLine(items, 0, items.Count, totalWeight, bounds, vertical);
		}
	}
}
