/*
 * Arranges tree map items in strips whose direction alternates with each nesting level. The call
 * at group level 0 fixes the directions for levels 0 and 1 in groupLevelsDirections, and deeper
 * levels reuse them by parity. Calculate stores the chosen mode in actualLayoutMode, which
 * GetLayoutAlgorithm then reads, so the mode must be set before the algorithm is built.
 */
using System.Collections.Generic;
using DevExpress.Utils.Serializing;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public class TreeMapSliceAndDiceLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
		#region fields
		Dictionary<int, TreeMapSliceAndDiceLayoutMode> groupLevelsDirections = new Dictionary<int, TreeMapSliceAndDiceLayoutMode>();
		TreeMapSliceAndDiceLayoutMode layoutMode;
		TreeMapSliceAndDiceLayoutMode actualLayoutMode;
		#endregion
		#region serialization
		[Description("Gets or sets the layout mode used to arrange items using this algorithm.")]
		[XtraSerializableProperty]
		[DefaultValue(TreeMapSliceAndDiceLayoutMode.Auto)]
		public TreeMapSliceAndDiceLayoutMode LayoutMode {
			get { return layoutMode; }
			set {
				if(layoutMode != value) {
					ApplyPropertyChanging();
					layoutMode = value;
					RaiseLayoutAlgorithmChanged();
				}
			}
		}
		#endregion
		#region privates
		TreeMapSliceAndDiceLayoutMode GetActualLayoutMode(double width, double height, int groupLevel) {
			// Level 0 must be calculated before any other level, or the dictionary has no entries
			// and the lookup throws KeyNotFoundException. Level 2 reuses entry 0, level 3 entry 1.
			if(groupLevel == 0) {
				CalculateMode(width, height);
				return groupLevelsDirections[0];
			} else {
				return groupLevelsDirections[groupLevel % 2];
			}
		}
		void CalculateMode(double width, double height) {
			// In Auto mode a wider area gets Vertical and a square or taller one Horizontal; 800
			// by 600 gives level 0 Vertical and level 1 Horizontal.
			if(layoutMode == TreeMapSliceAndDiceLayoutMode.Auto)
				groupLevelsDirections[0] = (width > height) ?
					TreeMapSliceAndDiceLayoutMode.Vertical : TreeMapSliceAndDiceLayoutMode.Horizontal;
			else groupLevelsDirections[0] = layoutMode;
			// Level 1 is Vertical only when level 0 is Horizontal; otherwise it is Horizontal.
			groupLevelsDirections[1] = (groupLevelsDirections[0] == TreeMapSliceAndDiceLayoutMode.Horizontal) ?
				TreeMapSliceAndDiceLayoutMode.Vertical : TreeMapSliceAndDiceLayoutMode.Horizontal;
		}
		#endregion
		protected override TreeMapElement CreateLayoutAlgorithm() {
			return new TreeMapSliceAndDiceLayoutAlgorithm();
		}
		protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
			return new SliceAndDiceAlgorithm(Direction, actualLayoutMode);
		}
		protected override void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel) {
			// Repeats the base sort instead of calling base.Calculate, because the mode has to be
			// set between sorting and building the algorithm.
			List<ITreeMapItemLayout> sortedItems = new List<ITreeMapItemLayout>(items);
			sortedItems.Sort(new TreeMapLayoutItemComparer());
			actualLayoutMode = GetActualLayoutMode(width, height, groupLevel);
			GetLayoutAlgorithm().Calculate(sortedItems, width, height);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapSliceAndDiceLayoutAlgorithm algorithm = obj as TreeMapSliceAndDiceLayoutAlgorithm;
			if(algorithm != null) {
				this.LayoutMode = algorithm.LayoutMode;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			TreeMapSliceAndDiceLayoutAlgorithm layout = obj as TreeMapSliceAndDiceLayoutAlgorithm;
			// Requires the same LayoutMode on top of the base type and Direction check.
			return layout != null && layout.LayoutMode == this.LayoutMode && base.Equals(layout);
		}
	}
}
