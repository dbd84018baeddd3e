/*
 * Striped layout: items keep their order and fill strips that span the longer side of the area.
 * A strip takes items while its average aspect ratio improves. A last strip thinner than
 * lastStripeMinThickness (a share of the area's shorter side) is merged into the strip before it.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeMap;

namespace DevExpress.TreeMap.Native {
	public class StripedAlgorithm : LayoutAlgorithmBase {
		/// <summary>
		/// A share of the depth, not a length. For example, 0.2 with a depth of 100 means 20.
		/// </summary>
		readonly double lastStripeMinThickness;
		public StripedAlgorithm(TreeMapLayoutDirection direction, double lastStripeMinThickness) : base(direction) {
			this.lastStripeMinThickness = lastStripeMinThickness;
		}
		public double LastStripeMinThickness { get { return lastStripeMinThickness; } }
		/// <summary>
		/// Each item's length along the strip is proportional to its weight. Its aspect ratio,
		/// max(l/t, t/l), is at least 1, and the average is taken over the strip's items.
		/// </summary>
		static double AverageAspect(IList<ITreeMapItemLayout> items, int start, int count, double stripWeight, double stripLength, double thickness) {
			double sum = 0;
			for(int i = start; i < start + count; i++) {
				double length = stripLength * items[i].Weight / stripWeight;
				sum += Math.Max(length / thickness, thickness / length);
			}
			return sum / count;
		}
		protected override void CalculateCore(IList<ITreeMapItemLayout> items, double totalWeight, TreeMapRect bounds) {
			// Strips span the longer side. Depth is the other side, which the strips divide in
			// proportion to their weight.
			bool horizontalStrips = bounds.Width >= bounds.Height;
			double length = horizontalStrips ? bounds.Width : bounds.Height;
			double depth = horizontalStrips ? bounds.Height : bounds.Width;
			List<int> stripStarts = new List<int>();
			List<int> stripCounts = new List<int>();
			List<double> stripWeights = new List<double>();
			int start = 0;
			while(start < items.Count) {
				int count = 1;
				double weight = items[start].Weight;
				// A strip's thickness is depth * weight / totalWeight, its share of the whole
				// area.
				double aspect = AverageAspect(items, start, 1, weight, length, depth * weight / totalWeight);
				while(start + count < items.Count) {
					double newWeight = weight + items[start + count].Weight;
					double newAspect = AverageAspect(items, start, count + 1, newWeight, length, depth * newWeight / totalWeight);
					// Each strip keeps at least one item and stops at the first item that raises
					// the average aspect ratio.
					if(newAspect > aspect) break;
					weight = newWeight;
					aspect = newAspect;
					count++;
				}
				stripStarts.Add(start);
				stripCounts.Add(count);
				stripWeights.Add(weight);
				start += count;
			}
			int last = stripStarts.Count - 1;
			// Only the last strip is checked, and only once. For example, with a minimum of 0.2, a
			// last strip holding 10% of the weight is merged. The merged items then share the
			// previous strip as one line.
			if(last > 0 && depth * stripWeights[last] / totalWeight < lastStripeMinThickness * depth) {
				stripCounts[last - 1] += stripCounts[last];
				stripWeights[last - 1] += stripWeights[last];
				stripStarts.RemoveAt(last);
				stripCounts.RemoveAt(last);
				stripWeights.RemoveAt(last);
			}
			// Strips are stacked from offset 0. Their weights add up to totalWeight, so their
			// thicknesses fill the depth.
			double offset = 0;
			for(int s = 0; s < stripStarts.Count; s++) {
				double thickness = depth * stripWeights[s] / totalWeight;
				TreeMapRect strip = horizontalStrips ?
					new TreeMapRect(bounds.X, bounds.Y + offset, bounds.Width, thickness) :
					new TreeMapRect(bounds.X + offset, bounds.Y, thickness, bounds.Height);
				// Items are spread along the strip's length in proportion to their weight within
				// that strip.
				LayoutLine(items, stripStarts[s], stripCounts[s], stripWeights[s], strip, horizontalStrips);
				offset += thickness;
			}
		}
	}
}
