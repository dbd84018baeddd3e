// Stand-in for the header content calculator: widths and heights from the painter's paddings and borders, text measured with the caption appearance.
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraScheduler.Drawing {
	public class SchedulerHeaderContentLayoutCalculator {
		public SchedulerHeaderContentLayoutCalculator(SchedulerHeader header, SchedulerHeaderPreliminaryLayoutResult preliminaryResult) { Header = header; PreliminaryResult = preliminaryResult; }
		public SchedulerHeader Header { get; private set; }
		public SchedulerHeaderPreliminaryLayoutResult PreliminaryResult { get; private set; }
		public virtual void CalcPreliminaryLayout(GraphicsCache cache) {
			Size text = CalculateUnclippedOutputTextSize(cache, new Size(CalculatePreliminaryContentWidth(PreliminaryResult), int.MaxValue));
			PreliminaryResult.TextSize = text;
			PreliminaryResult.Size = new Size(Header.Bounds.Width, PreliminaryResult.FixedHeaderHeight != 0 ? PreliminaryResult.FixedHeaderHeight : CalculateHeaderHeight(text.Height, PreliminaryResult.Painter, PreliminaryResult));
		}
		public virtual void CalcLayout(GraphicsCache cache) { Header.TextBounds = Header.ContentBounds; UpdateToolTipVisibility(cache); }
		protected int HorizontalFrame(SchedulerHeaderPainter painter) {
			return painter.GetContentLeftPadding(Header) + painter.GetContentRightPadding(Header) + painter.GetLeftBorderWidth(Header) + painter.GetRightBorderWidth(Header);
		}
		protected int VerticalFrame(SchedulerHeaderPainter painter) { return painter.GetTopBorderWidth(Header) + painter.GetBottomBorderWidth(Header); }
		protected internal int CalculatePreliminaryContentWidth(SchedulerHeaderPreliminaryLayoutResult preliminaryResult) { return Math.Max(0, Header.Bounds.Width - HorizontalFrame(preliminaryResult.Painter)); }
		protected internal int CalculateHeaderHeight(int textHeight, SchedulerHeaderPainter painter, SchedulerHeaderPreliminaryLayoutResult preliminaryResult) { return textHeight + VerticalFrame(painter); }
		protected internal virtual int CalculateAvailableContentHeight(int headerHeight, SchedulerHeaderPainter painter, SchedulerHeaderPreliminaryLayoutResult preliminaryLayout) { return Math.Max(0, headerHeight - VerticalFrame(painter)); }
		protected internal Size CalculateUnclippedOutputTextSize(GraphicsCache cache, Size maxSize) { return Header.Appearance.HeaderCaption.CalcTextSizeInt(cache, Header.Caption, maxSize.Width); }
		protected internal void UpdateToolTipVisibility(GraphicsCache cache) {
			Header.ShouldShowToolTip = !string.IsNullOrEmpty(Header.Caption) && PreliminaryResult.TextSize.Width > Header.TextBounds.Width;
		}
	}
}
