/*
 * Converts a child's fractional layout rectangle to whole pixels. Left and top are floored, or
 * ceiled when the fraction rounds to 1 at three decimals. Width and height grow by one or two
 * pixels to cover the fractional end, then shrink by one if they pass the right or bottom of
 * bounds.
 */
using System;
using System.Drawing;
using DevExpress.XtraTreeMap;
using DevExpress.TreeMap;
using DevExpress.Utils;
using DevExpress.XtraTreeMap.Native;

namespace DevExpress.XtraTreeMap {
	public static class TreeMapLayoutHelper {
		public static Rectangle RoundChildLayoutInternal(TreeMapRect childLayout, RectangleF bounds) {
			bool roundX = Math.Round(childLayout.X - Math.Floor(childLayout.X), 3) >= 1;
			bool roundY = Math.Round(childLayout.Y - Math.Floor(childLayout.Y), 3) >= 1;
			double x1 = roundX ? Math.Ceiling(childLayout.X) : Math.Floor(childLayout.X);
			double y1 = roundY ? Math.Ceiling(childLayout.Y) : Math.Floor(childLayout.Y);
			double diffW = childLayout.X + childLayout.Width - Math.Floor(childLayout.Width) - x1;
			double diffH = childLayout.Y + childLayout.Height - Math.Floor(childLayout.Height) - y1;
			// Example: X 10.6 and Width 20.5 give x1 10, diffW 1.1 and width 22, reaching 32 past
			// the true end at 31.1.
			double width = Math.Round(diffW, 3) >= 1 && !roundX ? Math.Floor(childLayout.Width + 1) + 1 : Math.Floor(childLayout.Width) + 1;
			double height = Math.Round(diffH, 3) >= 1 && !roundY ? Math.Floor(childLayout.Height + 1) + 1 : Math.Floor(childLayout.Height) + 1;
			width = width + x1 > bounds.X + bounds.Width ? width - 1 : width;
			height = height + y1 > bounds.Y + bounds.Height ? height - 1 : height;
			return new Rectangle((int)x1, (int)y1, (int)width, (int)height);
		}
	}
}
