/*
 * Places an icon and its text inside one table cell: GetImageBounds picks the image rectangle, and
 * GetTextBounds takes that result to keep the text beside it. Rectangles are cell-relative unless
 * absoluteCoord adds the cell's origin.
 */
using System;
using System.Linq;
using DevExpress.Utils;
using System.Drawing;

namespace DevExpress.DashboardCommon.Viewer {
	public static class CellContentArranger {
		public static Rectangle GetImageBounds(Rectangle cellBounds, Image image, HorzAlignment textHAlignment, VertAlignment vAlignment,
			int leftPadding, int rightPadding, bool absoluteCoord, int? topPadding = null) {
			// An image that does not fit returns Rectangle.Empty, and GetTextBounds then reserves
			// no space for it.
			if(cellBounds.Height < image.Height || cellBounds.Width < image.Width + leftPadding + rightPadding)
				return Rectangle.Empty;
			// Far-aligned text puts the image on the left; otherwise it goes on the right. For
			// example, width 100, right padding 4 and image width 16 give x = 80.
			int x = textHAlignment == HorzAlignment.Far ? leftPadding : cellBounds.Width - rightPadding - image.Width;
			if(absoluteCoord)
				x += cellBounds.X;
			int y = absoluteCoord ? cellBounds.Y : 0;
			// Top padding applies only if it leaves more than the image height; otherwise the
			// image is centred or stays at the top.
			if(topPadding != null && cellBounds.Height - topPadding.Value > image.Height) {
				y += topPadding.Value;
			} else if(vAlignment == VertAlignment.Center) {
				y += (cellBounds.Height - image.Height) / 2;
			}
			return new Rectangle(x, y, image.Width, image.Height);
		}
		public static Rectangle GetTextBounds(Rectangle imageBounds, Rectangle cellBounds, HorzAlignment textHAlignment, int leftPadding, int rightPadding,
			bool absoluteCoord, int? topPadding = null) {
			int imageSpace = imageBounds.IsEmpty ? 0 : imageBounds.Width + leftPadding;
			int x = textHAlignment == HorzAlignment.Far ? imageSpace + leftPadding : leftPadding;
			if(absoluteCoord)
				x += cellBounds.X;
			int width = cellBounds.Width - leftPadding - rightPadding - imageSpace;
			width = Math.Max(0, width);
			int y = absoluteCoord ? cellBounds.Y : 0;
			int height = cellBounds.Height;
			if(topPadding != null) {
				y += topPadding.Value;
				height -= topPadding.Value;
			}
			return new Rectangle(x, y, width, height);
		}
	}
}
