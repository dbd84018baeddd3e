// Stand-in for DevExpress.XtraScheduler.Drawing.SchedulerHeader: a captioned header that lays itself out through its content calculator.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeader : BorderObjectViewInfo, IDisposable {
		public SchedulerHeader(BaseHeaderAppearance appearance) { Appearance = appearance; IsVisible = true; }
		public BaseHeaderAppearance Appearance { get; private set; }
		public string Caption { get; set; }
		public bool IsVisible { get; set; }
		public bool ShouldShowToolTip { get; set; }
		public Rectangle TextBounds { get; set; }
		public Rectangle ImageBounds { get; set; }
		public Rectangle AnchorBounds { get; set; }
		public Rectangle ScrollFullSeparatorBounds { get; set; }
		public Rectangle ScrollSeparatorBounds { get; set; }
		public virtual Rectangle HitTestBounds { get { return Bounds; } }
		public virtual SchedulerHitTest HitTestType { get { return SchedulerHitTest.ResourceHeader; } }
		public string SkinElementName { get; private set; }
		public virtual SchedulerHeaderPreliminaryLayoutResult CalculateHeaderPreliminaryLayout(GraphicsCache cache, SchedulerHeaderPainter painter) { return CalculateHeaderPreliminaryLayout(cache, painter, Bounds.Size); }
		public SchedulerHeaderPreliminaryLayoutResult CalculateHeaderPreliminaryLayout(GraphicsCache cache, SchedulerHeaderPainter painter, Size viewSize) {
			CalculateHeaderAppearances(painter);
			SchedulerHeaderPreliminaryLayoutResult result = CreatePreliminaryLayoutResultObject();
			result.Painter = painter;
			result.ViewSize = viewSize;
			CreateContentLayoutCalculator(result).CalcPreliminaryLayout(cache);
			return result;
		}
		public virtual void CalcLayout(GraphicsCache cache, SchedulerHeaderPreliminaryLayoutResult preliminaryResult) {
			CalcBorderBounds(preliminaryResult.Painter);
			SchedulerHeaderPainter painter = preliminaryResult.Painter;
			Rectangle c = ContentBounds;
			int l = painter.GetContentLeftPadding(this), r = painter.GetContentRightPadding(this);
			ContentBounds = new Rectangle(c.X + l, c.Y, Math.Max(0, c.Width - l - r), c.Height);
			CreateContentLayoutCalculator(preliminaryResult).CalcLayout(cache);
		}
		public int CalcDesiredWidth(GraphicsCache cache, SchedulerHeaderPreliminaryLayoutResult preliminaryResult) { return preliminaryResult.TextSize.Width + CalcMinimumWidth(cache, preliminaryResult); }
		public int CalcMinimumWidth(GraphicsCache cache, SchedulerHeaderPreliminaryLayoutResult preliminaryResult) {
			SchedulerHeaderPainter p = preliminaryResult.Painter;
			return p.GetContentLeftPadding(this) + p.GetContentRightPadding(this) + p.GetLeftBorderWidth(this) + p.GetRightBorderWidth(this);
		}
		public virtual SchedulerHitInfo CalculateHitInfo(Point pt, SchedulerHitInfo nextHitInfo) { return IsVisible && HitTestBounds.Contains(pt) ? new SchedulerHitInfo(this, HitTestType, nextHitInfo, pt) : nextHitInfo; }
		protected internal virtual string CalcActualSkinElementName(bool hideSelection) { return SchedulerSkins.SkinHeader; }
		protected internal virtual SchedulerHeaderPreliminaryLayoutResult CreatePreliminaryLayoutResultObject() { return new SchedulerHeaderPreliminaryLayoutResult(); }
		protected internal virtual SchedulerHeaderContentLayoutCalculator CreateContentLayoutCalculator(SchedulerHeaderPreliminaryLayoutResult preliminaryResult) { return new SchedulerHeaderContentLayoutCalculator(this, preliminaryResult); }
		protected internal virtual bool RaiseCustomDrawEvent(GraphicsCache cache, ISupportCustomDraw customDrawProvider, DefaultDrawDelegate defaultDrawDelegate) {
			if (customDrawProvider == null) return false;
			bool handled = false;
			customDrawProvider.RaiseCustomDraw(this, cache, this, ref handled);
			return handled;
		}
		protected virtual void CalculateHeaderAppearances(SchedulerHeaderPainter painter) { SetAppearanceParameters(painter, Appearance.HeaderCaption, CalcActualSkinElementName(false)); }
		protected void SetAppearanceParameters(SchedulerHeaderPainter painter, AppearanceObject appearance, string skinElementName) { SkinElementName = skinElementName; }
		protected virtual SchedulerHeader CreateCloneInstance() { return new SchedulerHeader(Appearance); }
		public bool IsDisposed { get; private set; }
		protected virtual void Dispose(bool disposing) { IsDisposed = true; }
		public void Dispose() { Dispose(true); }
	}
}
