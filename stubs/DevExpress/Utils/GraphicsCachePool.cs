// Stand-in for the pool that hands out a measuring GraphicsCache.
using System;
using System.Drawing;
using DevExpress.Utils.Drawing;
namespace DevExpress.Utils {
	public static class GraphicsCachePool {
		[ThreadStatic] static GraphicsCache cache;
		public static GraphicsCache GetCache() { return cache ?? (cache = new GraphicsCache(Graphics.FromImage(new Bitmap(1, 1)))); }
	}
}
