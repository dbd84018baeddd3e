// Stand-in for the painter of bordered view infos: border widths (none by default) and border drawing.
using System;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler.Drawing {
	public class BorderObjectPainter {
		public BorderObjectPainter(bool isRightToLeft) { IsRightToLeft = isRightToLeft; CoordConverter = new SchedulerCoordConverter(isRightToLeft); }
		public bool IsRightToLeft { get; private set; }
		public SchedulerCoordConverter CoordConverter { get; private set; }
		public virtual int GetLeftBorderWidth(BorderObjectViewInfo viewInfo) { return 0; }
		public virtual int GetRightBorderWidth(BorderObjectViewInfo viewInfo) { return 0; }
		public virtual int GetTopBorderWidth(BorderObjectViewInfo viewInfo) { return 0; }
		public virtual int GetBottomBorderWidth(BorderObjectViewInfo viewInfo) { return 0; }
		public virtual int GetNoLeftBorderWidth(BorderObjectViewInfo viewInfo) { return 0; }
		public virtual int GetNoRightBorderWidth(BorderObjectViewInfo viewInfo) { return 0; }
		public virtual int GetNoTopBorderWidth(BorderObjectViewInfo viewInfo) { return 0; }
		public virtual void DrawBorders(GraphicsCache cache, BorderObjectViewInfo viewInfo) {
			if (viewInfo.HasLeftBorder) DrawLeftBorder(cache, viewInfo);
			if (viewInfo.HasTopBorder) DrawTopBorder(cache, viewInfo);
			if (viewInfo.HasRightBorder) DrawRightBorder(cache, viewInfo);
			if (viewInfo.HasBottomBorder) DrawBottomBorder(cache, viewInfo);
		}
		/// <summary>
		/// Left, right, top and bottom border drawing have empty bodies in this stub, so
		/// DrawBorders draws nothing even when the Has...Border flags are set and the border widths
		/// are non-zero; the library's painter draws the border strips.
		/// </summary>
		protected virtual void DrawLeftBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) { }
		protected virtual void DrawRightBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) { }
		protected virtual void DrawTopBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) { }
		protected virtual void DrawBottomBorder(GraphicsCache cache, BorderObjectViewInfo viewInfo) { }
	}
}
