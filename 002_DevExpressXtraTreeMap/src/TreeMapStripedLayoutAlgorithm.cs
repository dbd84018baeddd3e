/*
 * Runs the striped layout with the current Direction and a minimum thickness for the last strip,
 * kept between 0 and 1. Cloning, assigning and equality include this thickness along with the base
 * settings.
 */
using System;
using System.ComponentModel;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.XtraTreeMap {
	public class TreeMapStripedLayoutAlgorithm : TreeMapLayoutAlgorithmBase {
		#region serialization
		[Description("Gets or sets the minimum thickness of the last strip.")]
		[XtraSerializableProperty]
		[DefaultValue(0.025d)]
		public double LastStripeMinThickness {
			get { return lastStripeMinThickness; }
			set {
				// Clamping comes before the comparison, so 1.5 is stored as 1 and -0.2 as 0, and
				// setting 1.5 when the value is already 1 raises no change.
				double result = CoerceValue(value);
				if(lastStripeMinThickness != result) {
					ApplyPropertyChanging();
					lastStripeMinThickness = result;
					RaiseLayoutAlgorithmChanged();
				}
			}
		}
		#endregion
		#region privates
		double lastStripeMinThickness = 0.025d;
		double CoerceValue(double value) {
			double min = 0d;
			double max = 1d;
			if(value > max) return max;
			if(value < min) return min;
			return value;
		}
		#endregion
		protected override TreeMapElement CreateLayoutAlgorithm() {
			return new TreeMapStripedLayoutAlgorithm();
		}
		protected override LayoutAlgorithmBase GetLayoutAlgorithm() {
			return new StripedAlgorithm(Direction, LastStripeMinThickness);
		}
		public override void Assign(TreeMapElement obj) {
			base.Assign(obj);
			TreeMapStripedLayoutAlgorithm layout = obj as TreeMapStripedLayoutAlgorithm;
			if(layout != null) {
				this.LastStripeMinThickness = layout.LastStripeMinThickness;
			}
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
		public override bool Equals(object obj) {
			TreeMapStripedLayoutAlgorithm layout = obj as TreeMapStripedLayoutAlgorithm;
			// Equal only when the thickness matches and the base type and Direction check passes.
			return layout != null && layout.LastStripeMinThickness == this.LastStripeMinThickness && base.Equals(layout);
		}
	}
}
