// Stand-in for the point extension methods the parts call.
using System;
using System.Drawing;
namespace DevExpress.Utils.Extensions {
	public static class PointExtensions {
		public static Point WithOffset(this Point p, Point offset) { return new Point(p.X + offset.X, p.Y + offset.Y); }
	}
}
