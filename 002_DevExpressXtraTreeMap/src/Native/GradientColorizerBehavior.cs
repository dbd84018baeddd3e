/*
 * Colors each item by where its value sits between its group's minimum and maximum, blending
 * StartColor and EndColor. The value comes from ValueProvider when one is set, otherwise from the
 * item itself.
 */
using System.Drawing;
using DevExpress.Utils.Serializing;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public class GradientColorizerBehavior : ColorizerBehavior {
		Color startColor = Color.Empty;
		Color endColor = Color.Empty;
		public override bool CanColorizeItems { get { return !startColor.IsEmpty || !endColor.IsEmpty; } }
		public Color StartColor {
			get { return startColor; }
			set {
				if (startColor != value) {
					Colorizer.PropertyChanging();
					startColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		public Color EndColor {
			get { return endColor; }
			set {
				if (endColor != value) {
					Colorizer.PropertyChanging();
					endColor = value;
					RaiseColorizerChanged();
				}
			}
		}
		public GradientColorizerBehavior(ISupportPropertyChanged colorizer)
			: base(colorizer) {
		}
		protected override Color GetItemColorCore(IHierarchicalItem item, IItemGroupInfo group) {
			double r = group.MaxValue - group.MinValue;
			double v = ValueProvider != null ? ValueProvider.GetValue(item, group.ItemIndex) : item.Value;
			if (r > 0 && v >= group.MinValue && v <= group.MaxValue) {
				// t is 0 at the group maximum and 1 at the minimum; for example, min 0, max 10 and
				// value 2.5 give r 10 and t 0.75.
				double t = (group.MaxValue - v) / r;
				return ColorizerCalculator.MixColors(StartColor, EndColor, t);
			} else {
				// A zero range (min equals max) yields StartColor whatever the value; values
				// outside a positive range, or any negative range, get Color.Empty.
				if (r == 0) return StartColor;
				return Color.Empty;
			}
		}
		/// <summary>
		/// Copies the colors directly, raising neither PropertyChanging nor ColorizerChanged.
		/// </summary>
		public void Assign(GradientColorizerBehavior behavior) {
			startColor = behavior.startColor;
			endColor = behavior.endColor;
		}
		public bool ShouldSerializeStartColor() {
			return startColor != Color.Empty;
		}
		public bool ShouldSerializeEndColor() {
			return endColor != Color.Empty;
		}
		public void ResetStartColor() {
			StartColor = Color.Empty;
		}
		public void ResetEndColor() {
			EndColor = Color.Empty;
		}
	}
}
