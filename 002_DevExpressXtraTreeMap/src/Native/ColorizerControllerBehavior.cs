/*
 * Works out border rectangles and border colors, and recursively assigns colors to a hierarchy of
 * colorizer elements. RectangularBorderLayout computes the four side rectangles once, and
 * BorderHelper passes them to RectangularBorder.Render. ColorizerControllerBehavior walks each
 * collection of siblings. It first takes the min and max of their values, then asks the controller
 * for a color for each element, passing its level, group index and position. It descends into
 * elements that have children, numbering groups depth-first as it goes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
namespace DevExpress.XtraTreeMap.Native {
	/// <summary>
	/// Computes the side rectangles only in the constructor, through the border's CalcBorderItem;
	/// the properties return those cached values and never recalculate.
	/// </summary>
	public class RectangularBorderLayout {
		readonly RectangularBorder border;
		Rectangle topRect;
		Rectangle bottomRect;
		Rectangle leftRect;
		Rectangle rightRect;
		public Rectangle TopRect { get { return topRect; } }
		public Rectangle BottomRect { get { return bottomRect; } }
		public Rectangle LeftRect { get { return leftRect; } }
		public Rectangle RightRect { get { return rightRect; } }
		public RectangularBorderLayout(RectangularBorder border, Rectangle rect, int actualThickness) {
			this.border = border;
			CalculateLayout(rect,actualThickness);
		}
		void CalculateLayout(Rectangle rect,int actualThickness) {
			topRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.TopItem,actualThickness);
			bottomRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.BottomItem, actualThickness);
			leftRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.LeftItem, actualThickness);
			rightRect = border.CalcBorderItem(rect, RectangularBorder.RectangularBorderItem.RightItem, actualThickness);
		}
	}
	public sealed class BorderHelper {
		/// <summary>
		/// A hidden border draws nothing; a visible one is laid out with its ActualThickness and
		/// drawn in its ActualColor.
		/// </summary>
		public static void RenderBorder(IRenderer renderer, RectangularBorder border, Rectangle rect) {
			if (border.Visible) {
				var layout = new RectangularBorderLayout(border, rect, border.ActualThickness);
				RectangularBorder.Render(renderer, layout, border.ActualColor);
			}
		}
		/// <summary>
		/// Color.Empty means no explicit color, so the automatic color is used instead; any other
		/// color, even a transparent one, wins.
		/// </summary>
		public static Color CalculateBorderColor(Color borderColor, Color automaticBorderColor) {
			if (!borderColor.IsEmpty)
				return borderColor;
			return automaticBorderColor;
		}
		public static Color CalculateBorderColor(BorderBase border, Color automaticBorderColor) {
			return CalculateBorderColor(border.ActualColor, automaticBorderColor);
		}
		/// <summary>
		/// A hidden border reports zero thickness whatever value is passed in.
		/// </summary>
		public static int CalculateBorderThickness(BorderBase border, int thickness) {
			if(!border.Visible)
				return 0;
			return thickness;
		}
	}
	public class ColorizerControllerBehavior {
		/// <summary>
		/// NaN stands for "no value seen yet", so Empty has both ends NaN until ApplyValue gets a
		/// real number.
		/// </summary>
		struct MinMax {
			public static MinMax Empty { get { return new MinMax(double.NaN, double.NaN); } }
			double min;
			double max;
			public double Min { get { return min; } }
			public double Max { get { return max; } }
			public MinMax(double min, double max) {
				this.min = max;
				this.max = max;
			}
			/// <summary>
			/// NaN inputs are ignored, and the first real value replaces both NaN ends; for example
			/// 5, NaN, 2 gives Min 2 and Max 5.
			/// </summary>
			public void ApplyValue(double value) {
				if (double.IsNaN(value))
					return;
				min = double.IsNaN(min) ? value : Math.Min(value, min);
				max = double.IsNaN(max) ? value : Math.Max(value, max);
			}
		}
		/// <summary>
		/// Takes each value from the provider by position when one is given, or else from the
		/// item's own Value. The index counts every element, including those whose value is NaN. An
		/// empty sequence leaves both Min and Max NaN.
		/// </summary>
		MinMax CalculateMinMax(IEnumerable<IColorizerElement> elements, IColorizerValueProvider valueProvider) {
			MinMax minMax = MinMax.Empty;
			int itemIndex = 0;
			foreach (IColorizerElement element in elements) {
				minMax.ApplyValue(valueProvider != null ? valueProvider.GetValue(element.Item, itemIndex) : element.Item.Value);
				++itemIndex;
			}
			return minMax;
		}
		/// <summary>
		/// Min and max cover only this sibling collection, not the whole tree. The result is 1 for
		/// this collection plus every group counted in the recursive calls. Each child collection
		/// gets groupIndex plus the count so far. For example, from groupIndex 0, the first child
		/// collection gets index 1; if its subtree returns 1, the next one gets index 2.
		/// </summary>
		public int ColorizeItems(IColorizerController colorizerController, ICollection<IColorizerElement> items, int maxGroupLevel, int groupLevel, int groupIndex, IColorizerValueProvider valueProvider) {
			MinMax minMax = CalculateMinMax(items, valueProvider);
			int totalGroupCount = 1;
			int itemIndex = 0;
			foreach (IColorizerElement item in items) {
				item.Color = colorizerController.GetItemColor(item, groupLevel, maxGroupLevel, groupIndex, itemIndex, items.Count, minMax.Min, minMax.Max);
				// Recursion here depends on having children, not on IsGroup; Count() enumerates
				// the children to find out.
				if (item.Children.Count() > 0)
					totalGroupCount += ColorizeItems(colorizerController, item.Children, maxGroupLevel, groupLevel + 1, groupIndex + totalGroupCount, valueProvider);
				++itemIndex;
			}
			return totalGroupCount;
		}
		/// <summary>
		/// Clears every color to Color.Empty, descending only into elements flagged IsGroup.
		/// </summary>
		public void ResetItemsColorizerColor(IEnumerable<IColorizerElement> items) {
			foreach (IColorizerElement item in items) {
				item.Color = Color.Empty;
				if (item.IsGroup)
					ResetItemsColorizerColor(item.Children);
			}
		}
	}
}
