// Stand-in for the scheduler's rectangle helpers: cut, expand, side strips and equal horizontal split.
using System;
using System.Drawing;
using System.Linq;
namespace DevExpress.XtraScheduler.Native {
	public static class RectUtils {
		public static Rectangle CutFromLeft(Rectangle r, int width) { return new Rectangle(r.X + width, r.Y, Math.Max(0, r.Width - width), r.Height); }
		public static Rectangle CutFromRight(Rectangle r, int width) { return new Rectangle(r.X, r.Y, Math.Max(0, r.Width - width), r.Height); }
		public static Rectangle ExpandToLeft(Rectangle r, int width) { return new Rectangle(r.X - width, r.Y, r.Width + width, r.Height); }
		public static Rectangle ExpandToRight(Rectangle r, int width) { return new Rectangle(r.X, r.Y, r.Width + width, r.Height); }
		public static Rectangle GetTopSideRect(Rectangle r, int height) { return new Rectangle(r.X, r.Y, r.Width, Math.Min(height, r.Height)); }
		public static Rectangle GetBottomSideRect(Rectangle r, int height) { int h = Math.Min(height, r.Height); return new Rectangle(r.X, r.Bottom - h, r.Width, h); }
		public static Rectangle GetLeftSideRect(Rectangle r, int width) { return new Rectangle(r.X, r.Y, Math.Min(width, r.Width), r.Height); }
		public static Rectangle CreateRectangle(int left, int top, int right, int bottom) { return Rectangle.FromLTRB(left, top, right, bottom); }
		public static Rectangle[] SplitHorizontally(Rectangle r, int count) {
			Rectangle[] result = new Rectangle[Math.Max(0, count)];
			if (count <= 0) return result;
			int width = r.Width / count, rem = r.Width % count, x = r.X;
			for (int i = 0; i < count; i++) {
				int w = width + (i < rem ? 1 : 0);
				result[i] = new Rectangle(x, r.Y, w, r.Height);
				x += w;
			}
			return result;
		}
	}
}
