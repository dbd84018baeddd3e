/*
 * Extension methods converting a TreeMapRect to GDI+ RectangleF or Rectangle.
 */
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
	public static class RectangleFConverterHelper {
		public static RectangleF ConvertToRectangleF(this TreeMap.TreeMapRect treeMapRect) { 
			return new RectangleF((float)treeMapRect.X, (float)treeMapRect.Y, (float)treeMapRect.Width, (float)treeMapRect.Height);
		}
		public static Rectangle ConvertToRectangle(this TreeMap.TreeMapRect treeMapRect) {
			// The int casts truncate toward zero, so X of 10.9 becomes 10 and a fractional width
			// can lose up to one pixel.
			return new Rectangle((int)treeMapRect.X, (int)treeMapRect.Y, (int)treeMapRect.Width, (int)treeMapRect.Height);
		}
	}
}
