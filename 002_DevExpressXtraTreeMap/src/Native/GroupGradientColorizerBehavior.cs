/*
 * Palette colorizer that takes one palette color per group and blends it with GradientColor. The
 * blend ratio slides between Max and Min as an item's value moves from its group's maximum down to
 * its minimum.
 */
using System.Drawing;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public class GroupGradientColorizerBehavior : PaletteColorizerBehavior {
		private double min = 0.5;
		private double max;
		private Color gradientColor = Color.Transparent;

		public double Min {
			get { return min; }
			set {
				if (min != value) {
					Colorizer.PropertyChanging();
					min = CoerceMinMax(value);
					RaiseColorizerChanged();
				}
			}
		}
		public double Max {
			get { return max; }
			set {
				if (max != value) {
					Colorizer.PropertyChanging();
					max = CoerceMinMax(value);
					RaiseColorizerChanged();
				}
			}
		}
		public Color GradientColor {
			get { return gradientColor; }
			set {
				if (gradientColor != value) {
					Colorizer.PropertyChanging();
					gradientColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		public GroupGradientColorizerBehavior(ISupportPropertyChanged colorizer, double max)
			: base(colorizer, false) {
			this.max = max;
		}
		/// <summary>
		/// Clamps Min and Max into 0..1, so 1.4 becomes 1 and -0.2 becomes 0.
		/// </summary>
		double CoerceMinMax(double value) {
			double low = 0;
			double upper = 1;
			if (value > upper)
				return upper;
			if (value < low)
				return low;
			return value;
		}
		protected override Color GetItemColorCore(IHierarchicalItem item, IItemGroupInfo group) {
			return CalcGradientColor(ValueProvider != null ? ValueProvider.GetValue(item, group.ItemIndex) : item.Value, group.MaxValue, group.MinValue, group.GroupIndex, Max, -1);
		}
		/// <summary>
		/// With startRatio Max and sign -1, an item at the group maximum gets ratio Max and one at
		/// the minimum gets Min. For example, Min 0.5, Max 1, group 0..10 and value 5 give 1 - 5 *
		/// 0.05 = 0.75. When the group has no spread the ratio stays Max.
		/// </summary>
		protected Color CalcGradientColor(double currentValue, double maxVal, double minVal, int index, double startRatio, int sign) {
			double ratio = Max;
			if (maxVal > minVal)
				ratio = startRatio + sign * (maxVal - currentValue) * ((Max - Min) / (maxVal - minVal));
			return ColorizerCalculator.MixColors(GradientColor, ActualPalette.GetColor(index), ratio);
		}
		public override void Assign(PaletteColorizerBehaviorBase behaviorBase) {
			base.Assign(behaviorBase);
			GroupGradientColorizerBehavior behavior = behaviorBase as GroupGradientColorizerBehavior;
			if (behavior != null) {
				min = behavior.min;
				max = behavior.max;
				gradientColor = behavior.gradientColor;
			}
		}
		public bool ShouldSerializeGradientColor() {
			return gradientColor != Color.Transparent;
		}
		public void ResetGradientColor() {
			GradientColor = Color.Transparent;
		}
	}
}
