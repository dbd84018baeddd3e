/*
 * Gradient colorizer that places an item on a gradient by one of two positions. In group-level
 * mode it uses nesting depth within the current top-level group. Otherwise it uses the item's
 * index among its siblings, within its own group.
 */
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public class RootGroupGradientColorizerBehavior : GroupGradientColorizerBehavior {
		GradientColorizerMode mode;
		/// <summary>
		/// Set only when a level-0 group is colored and reused for all deeper items. Top-level
		/// groups must therefore be colored before their descendants.
		/// </summary>
		int currentGroupIndex;
		public GradientColorizerMode Mode {
			get { return mode; }
			set {
				if(mode != value) {
					// PropertyChanging fires before the value changes and RaiseColorizerChanged
					// after, so listeners see both states.
					Colorizer.PropertyChanging();
					mode = value;
					RaiseColorizerChanged();
				}
			}
		}
		public RootGroupGradientColorizerBehavior(ISupportPropertyChanged colorizer, double defaultMax) : base(colorizer, defaultMax) { }
		protected override Color GetItemColorCore(DevExpress.TreeMap.IHierarchicalItem item, IItemGroupInfo group) {
			if(mode == GradientColorizerMode.ByGroupLevel) {
				if(group.GroupLevel == 0)
					currentGroupIndex = group.ItemIndex;
				return CalcGradientColor(group.GroupLevel, (int)(group.MaxGroupLevel - 1), 0, currentGroupIndex, Min, 1);
			} else
				return CalcGradientColor(group.ItemIndex, group.ItemCount - 1, 0, group.GroupIndex, Min, 1);
		}
		public override void Assign(PaletteColorizerBehaviorBase behaviorBase) {
			base.Assign(behaviorBase);
			RootGroupGradientColorizerBehavior gradientColorizerBehavior = behaviorBase as RootGroupGradientColorizerBehavior;
			if(gradientColorizerBehavior != null)
				mode = gradientColorizerBehavior.Mode;
		}
	}
}
