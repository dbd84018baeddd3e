/*
 * Base of the layout algorithms. Calculate places the items with a positive weight inside a
 * width x height area starting at (0, 0), each with an area proportional to its weight, laying
 * out from the top-left corner; the result is then mirrored to start from the corner the
 * direction names. Items without weight get an empty rectangle.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeMap;

namespace DevExpress.TreeMap.Native {
	public abstract class LayoutAlgorithmBase {
		readonly TreeMapLayoutDirection direction;
		protected LayoutAlgorithmBase(TreeMapLayoutDirection direction) {
			this.direction = direction;
		}
		public TreeMapLayoutDirection Direction { get { return direction; } }
		protected abstract void CalculateCore(IList<ITreeMapItemLayout> items, double totalWeight, TreeMapRect bounds);
		public void Calculate(IList<ITreeMapItemLayout> items, double width, double height) {
			List<ITreeMapItemLayout> weighted = new List<ITreeMapItemLayout>();
			double totalWeight = 0;
			foreach(ITreeMapItemLayout item in items) {
				if(item.Weight > 0 && !double.IsNaN(item.Weight) && !double.IsInfinity(item.Weight)) {
					weighted.Add(item);
					totalWeight += item.Weight;
				}
				else
					item.Layout = new TreeMapRect(0, 0, 0, 0);
			}
			if(weighted.Count == 0 || width <= 0 || height <= 0) {
				foreach(ITreeMapItemLayout item in weighted) item.Layout = new TreeMapRect(0, 0, 0, 0);
				return;
			}
			CalculateCore(weighted, totalWeight, new TreeMapRect(0, 0, width, height));
			bool mirrorX = direction == TreeMapLayoutDirection.TopRightToBottomLeft || direction == TreeMapLayoutDirection.BottomRightToTopLeft;
			bool mirrorY = direction == TreeMapLayoutDirection.BottomLeftToTopRight || direction == TreeMapLayoutDirection.BottomRightToTopLeft;
			if(!mirrorX && !mirrorY) return;
			foreach(ITreeMapItemLayout item in weighted) {
				TreeMapRect rect = item.Layout;
				if(mirrorX) rect.X = width - rect.Right;
				if(mirrorY) rect.Y = height - rect.Bottom;
				item.Layout = rect;
			}
		}
		protected static void LayoutLine(IList<ITreeMapItemLayout> items, int start, int count, double lineWeight, TreeMapRect lineBounds, bool alongWidth) {
			double offset = 0;
			for(int i = start; i < start + count; i++) {
				ITreeMapItemLayout item = items[i];
				double share = lineWeight > 0 ? item.Weight / lineWeight : 0;
				if(alongWidth) {
					double w = lineBounds.Width * share;
					item.Layout = new TreeMapRect(lineBounds.X + offset, lineBounds.Y, w, lineBounds.Height);
					offset += w;
				}
				else {
					double h = lineBounds.Height * share;
					item.Layout = new TreeMapRect(lineBounds.X, lineBounds.Y + offset, lineBounds.Width, h);
					offset += h;
				}
			}
		}
	}
}
