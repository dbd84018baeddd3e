/*
 * Turns property-change notifications into view work and paints the tree map. Change flags are
 * OR-ed into a pending set and applied at once, unless LockUpdate holds them until UnLockUpdate.
 * The data, appearance and layout steps all reset inner bounds, mark the cache stale and
 * invalidate the container. Render lays out the view and draws straight to the target for
 * metafiles or the design-time empty state. Otherwise it redraws a cached bitmap only when that
 * bitmap is stale or resized, copies it to the target and paints highlighted items on top.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.TreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public abstract class ViewController : HierarchicalElement {
		#region fields
		private InnerHierarchicalControlBase innerControl;
		private bool updateLocked;
		private UpdateType updateActions;
		private BitmapCache cacheBitmap;
		private IRenderer renderer;
		/// <summary>
		/// Starts true so the first cached paint fills the bitmap; ResetInnerBounds sets it and it
		/// is cleared once the cache has been drawn.
		/// </summary>
		private bool needRedraw = true;
		#endregion
		#region abstract
		protected abstract ITreeMapView View { get; }
		protected abstract DataController DataController { get; }
		protected abstract IColorizerController ColorizerController { get; }
		protected abstract void UpdateRenderContext(IRenderer renderer, Graphics graphics);
		#endregion
		private bool DesignMode { get { return Container.DesignMode; } }
		private bool TreeMapHasData { get { return DataController != null && DataController.Items != null && DataController.Items.Count() > 0; } }
		private ITreeMapContainer Container {  get { return innerControl.Container; } }
		protected InnerHierarchicalControlBase InnerControl {
			get { return innerControl; }
		}
		public IEnumerable<IHitTestableElement> HitTestableElements {
			get { return View.HitTestableItems; }
		}
		public ViewController(IRenderer renderer, InnerHierarchicalControlBase innerControl) {
			this.renderer = renderer;
			this.innerControl = innerControl;
		}
		#region process changes
		void ProcessData() {
			innerControl.ClearGroups();
			View.UpdateItems(DataController.Items);
			View.ColorizeItems(ColorizerController);
			ResetInnerBounds();
		}
		void ApplyAppearance() {
			View.ApplyAppearance(innerControl);
			View.ColorizeItems(ColorizerController);
			ResetInnerBounds();
		}
		void UpdateLayout() {
			ResetInnerBounds();
		}
		void Invalidate() {
			Container.Invalidate();
		}
		void ResetInnerBounds() {
			needRedraw = true;
			View.ResetInnerBounds();
			Invalidate();
		}
		#endregion
		#region update
		void RegisterUpdate(UpdateType updateType) {
			updateActions |= updateType;
		}
		bool ApplyUpdates() {
			// While locked, the flags stay pending and false tells the caller that nothing was
			// applied.
			if(updateLocked)
				return false;
			// Flags are handled in a fixed order: data, then appearance, then layout. A combined
			// Data and Layout change therefore runs ResetInnerBounds twice.
			if((updateActions & UpdateType.Data) != 0) ProcessData();
			if((updateActions & UpdateType.Appearance) != 0) ApplyAppearance();
			if((updateActions & UpdateType.Layout) != 0) UpdateLayout();
			if((updateActions & UpdateType.NonSpecific) != 0) {
				Invalidate();
			}
			updateActions = UpdateType.None;
			return true;
		}
		bool CheckAndUpdateCache(Rectangle bounds) {
			// A new bitmap is made on the first paint or on any size change, and returning true
			// forces a full redraw into it even when needRedraw is false.
			if(cacheBitmap == null || cacheBitmap.Size != bounds.Size) {
				if(cacheBitmap != null)
					cacheBitmap.Dispose();
				cacheBitmap = new BitmapCache(bounds);
				return true;
			}
			return false;
		}
		#endregion
		#region paint
		public void Render(Rectangle bounds, Graphics graphics, bool drawToMetaFile) {
			ITreeMapView view = View;
			view.CalculateLayout(bounds);
			view.UpdateStrategy(drawToMetaFile);
			UpdateRenderContext(renderer, graphics);
			if(DesignMode && !TreeMapHasData)
				view.RenderDesignModeNoDataPresentation(bounds);
			else if(drawToMetaFile)
				view.Render(bounds);
			else {
				bool cacheUpdated = CheckAndUpdateCache(bounds);
				if(cacheUpdated || needRedraw) {
					UpdateRenderContext(renderer, cacheBitmap.Graphics);
					view.Render(bounds);
					// Releases the cache's drawing surface once the view is drawn into it, while
					// the bitmap itself stays for later paints.
					cacheBitmap.DisposeGraphics();
					needRedraw = false;
				}
				UpdateRenderContext(renderer, graphics);
				cacheBitmap.Render(renderer);
				// Only highlighted items are painted over the cached image on each pass, so
				// highlight changes do not need a full view render.
				view.RenderHighlightedItems();
			}
			// Every branch ends by passing null as the render context's graphics.
			UpdateRenderContext(renderer, null);
		}
		#endregion
		#region overrides
		protected override void ApplyPropertyChanging() {
			Container.Changing();
		}
		protected override void ApplyPropertyChanged() {
			Container.Changed();
		}
		protected override bool ProcessChanged(UpdateType updateType) {
			RegisterUpdate(updateType);
			return ApplyUpdates();
		}
		protected override void DisposeOverride() {
			base.DisposeOverride();
			if(cacheBitmap != null) {
				cacheBitmap.Dispose();
				cacheBitmap = null;
			}
		}
		#endregion
		internal void LockUpdate() {
			updateLocked = true;
		}
		internal void UnLockUpdate() {
			updateLocked = false;
			// Flags registered while the lock was held are applied now in one pass.
			ApplyUpdates();
		}
	}
}
