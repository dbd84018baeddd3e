// Stand-in for the rectangle extension methods the parts call.
using System;
using System.Drawing;
namespace DevExpress.Utils.Extensions {
	public static class RectangleExtensions {
		public static Point CalcMiddleCenterPoint(this Rectangle r) { return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); }
	}
}
