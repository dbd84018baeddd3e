/*
 * Adapts the shared view controller to the tree map and the sunburst, and provides an off-screen
 * bitmap cache for rendering. Each controller casts the inner control to its type to reach the
 * view, data controller and colorizer controller. The two differ only in the flag passed to the
 * renderer's context update. BitmapCache allocates a bitmap matching the given bounds, creates a
 * drawing surface on it when first asked for, and draws the bitmap back at those bounds.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraTreeMap.Native {
	public class TreeMapViewController : ViewController {
		InnerTreeMap TreeMap { get { return (InnerTreeMap)InnerControl; } }
		protected override ITreeMapView View { get { return TreeMap.View; } }
		protected override DataController DataController { get { return TreeMap.DataController; } }
		protected override IColorizerController ColorizerController { get { return TreeMap.ColorizerController; } }
		public TreeMapViewController(InnerTreeMap treeMap, IRenderer renderer)
			: base(renderer, treeMap) {
		}
		protected override void UpdateRenderContext(IRenderer renderer, Graphics graphics) {
			renderer.UpdateContext(graphics, false);
		}
	}
	public class SunburstViewController : ViewController {
		InnerSunburst Sunburst { get { return (InnerSunburst)InnerControl; } }
		protected override ITreeMapView View { get { return Sunburst.View; } }
		protected override DataController DataController { get { return Sunburst.DataController; } }
		protected override IColorizerController ColorizerController { get { return Sunburst.ColorizerController; } }
		public SunburstViewController(InnerSunburst sunburst, IRenderer renderer)
			: base(renderer, sunburst) {
		}
		protected override void UpdateRenderContext(IRenderer renderer, Graphics graphics) {
			renderer.UpdateContext(graphics, true);
		}
	}
	public class BitmapCache : IDisposable {
		readonly Rectangle bounds;
		/// <summary>
		/// Created on first access to Graphics, and created again after DisposeGraphics, while the
		/// bitmap remains.
		/// </summary>
		Graphics graphics;
		Bitmap image;
		public Size Size { get { return bounds.Size; } }
		public Graphics Graphics { get {
			if(graphics == null) {
				graphics = Graphics.FromImage(image);
			}
			return graphics;
		} }
		public BitmapCache(Rectangle bounds) {
			this.bounds = bounds;
			this.image = new Bitmap(bounds.Width, bounds.Height);
		}
		#region IDisposable implementation
		public void Dispose() {
			// The Graphics drawn on the bitmap is released before the bitmap itself.
			DisposeGraphics();
			if(image != null) {
				image.Dispose();
				image = null;
			}
		}
		#endregion
		public void Render(IRenderer renderer) {
			// Draws the cached bitmap at its original bounds, so the bounds passed to the
			// constructor fix both size and position.
			renderer.DrawImage(image, bounds);
		}
		public void DisposeGraphics() {
			if(graphics != null) {
				graphics.Dispose();
			}
			graphics = null;
		}
	}
}
