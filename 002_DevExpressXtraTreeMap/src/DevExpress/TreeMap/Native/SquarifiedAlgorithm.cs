/*
 * Squarified layout: rows are filled along the shorter side of the remaining area while adding an
 * item does not make the row's worst aspect ratio worse; then the row is fixed and the rest of
 * the area is laid out the same way.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraTreeMap;

namespace DevExpress.TreeMap.Native {
	public class SquarifiedAlgorithm : LayoutAlgorithmBase {
		public SquarifiedAlgorithm(TreeMapLayoutDirection direction) : base(direction) { }
		/// <summary>
		/// Gives the worst aspect ratio of a row of total area rowArea laid along a side of length
		/// side. An empty row returns MaxValue, so the first item is always accepted.
		/// </summary>
		static double Worst(double rowArea, double minArea, double maxArea, double side) {
			if(rowArea <= 0 || minArea <= 0) return double.MaxValue;
			double side2 = side * side;
			double rowArea2 = rowArea * rowArea;
			return Math.Max(side2 * maxArea / rowArea2, rowArea2 / (side2 * minArea));
		}
		protected override void CalculateCore(IList<ITreeMapItemLayout> items, double totalWeight, TreeMapRect bounds) {
			int start = 0;
			double remainingWeight = totalWeight;
			TreeMapRect rect = bounds;
			while(start < items.Count) {
				// The area per unit of weight in the space still free.
				double scale = rect.Area / remainingWeight;
				double side = Math.Min(rect.Width, rect.Height);
				int count = 0;
				double rowArea = 0, minArea = double.MaxValue, maxArea = 0;
				double worst = double.MaxValue;
				while(start + count < items.Count) {
					double area = items[start + count].Weight * scale;
					double newRowArea = rowArea + area;
					double newWorst = Worst(newRowArea, Math.Min(minArea, area), Math.Max(maxArea, area), side);
					// Stops at the first item that would make the worst ratio larger. For example,
					// in a 6x4 area with weights 12 and 12, the first item alone scores 1.33 and
					// adding the second scores 3, so the row keeps one item.
					if(count > 0 && newWorst > worst) break;
					rowArea = newRowArea;
					minArea = Math.Min(minArea, area);
					maxArea = Math.Max(maxArea, area);
					worst = newWorst;
					count++;
				}
				double rowWeight = rowArea / scale;
				// The last row takes all the remaining area, so rounding cannot leave a gap.
				if(start + count >= items.Count) rowArea = rect.Area;
				// The row runs along the shorter side. In the 6x4 example, item 1 becomes a 3x4
				// column, and the remaining 3x4 area goes to item 2 as a full 3x4 row.
				if(rect.Width >= rect.Height) {
					double rowWidth = rect.Height > 0 ? rowArea / rect.Height : 0;
					LayoutLine(items, start, count, rowWeight, new TreeMapRect(rect.X, rect.Y, rowWidth, rect.Height), false);
					rect = new TreeMapRect(rect.X + rowWidth, rect.Y, Math.Max(0, rect.Width - rowWidth), rect.Height);
				}
				else {
					double rowHeight = rect.Width > 0 ? rowArea / rect.Width : 0;
					LayoutLine(items, start, count, rowWeight, new TreeMapRect(rect.X, rect.Y, rect.Width, rowHeight), true);
					rect = new TreeMapRect(rect.X, rect.Y + rowHeight, rect.Width, Math.Max(0, rect.Height - rowHeight));
				}
				remainingWeight -= rowWeight;
				start += count;
			}
		}
	}
}
