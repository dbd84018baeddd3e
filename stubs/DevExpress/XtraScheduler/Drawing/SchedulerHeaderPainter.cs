// Stand-in for the header painter: content paddings, overlaps, background, caption and borders.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderPainter : BorderObjectPainter {
		public SchedulerHeaderPainter(bool isRightToLeft) : base(isRightToLeft) { }
		public virtual int GetContentLeftPadding(SchedulerHeader header) { return 0; }
		public virtual int GetContentRightPadding(SchedulerHeader header) { return 0; }
		public virtual int HorizontalOverlap { get { return 0; } }
		public virtual int VerticalOverlap { get { return 0; } }
		public virtual int CaptionLineWidth { get { return 1; } }
		public virtual bool ShouldCacheSkinElementInfo { get { return false; } }
		public virtual int GetVerticalGroupSeparatorWidth(GraphicsCache cache) { return 0; }
		public virtual int GetHorizontalGroupSeparatorHeight(GraphicsCache cache) { return 0; }
		public virtual void Draw(GraphicsCache cache, SchedulerHeader header, ISupportCustomDraw customDrawProvider) {
			if (header.RaiseCustomDrawEvent(cache, customDrawProvider, null)) return;
			DrawBackground(cache, header);
			DrawCaption(cache, header);
			DrawBorders(cache, header);
			if (!header.ScrollSeparatorBounds.IsEmpty) DrawSeparator(cache, header);
		}
		protected internal virtual void DrawBackground(GraphicsCache cache, SchedulerHeader header) { header.Appearance.HeaderCaption.FillRectangle(cache, header.Bounds); }
		protected virtual void DrawCaption(GraphicsCache cache, SchedulerHeader header) {
			if (string.IsNullOrEmpty(header.Caption) || header.TextBounds.Width <= 0) return;
			AppearanceObject a = header.Appearance.HeaderCaption;
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
				cache.Graphics.DrawString(header.Caption, a.Font, cache.GetSolidBrush(a.GetForeColor()), header.TextBounds, format);
		}
		protected virtual void DrawSeparator(GraphicsCache cache, SchedulerHeader header) { }
	}
}
