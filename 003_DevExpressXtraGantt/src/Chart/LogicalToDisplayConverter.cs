/*
 * Turns chart points into pixel positions: X comes from the view's date-to-position mapping, and Y
 * comes from the bounds of the laid-out rows. Rows that are not laid out are placed just off
 * screen. RowsInfo is cached from the view info, so Update must be called when a new view info
 * replaces it.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraGantt.Utils;

namespace DevExpress.XtraGantt.Chart {
	public sealed class LogicalToDisplayConverter {
		internal const float InvisibleRowHeight = 26f;

		internal GanttChartViewInfo ViewInfo { get; set; }
		internal LogicalToDisplayConverter(GanttChartViewInfo vi) {
			ViewInfo = vi;
			RowsInfo = vi.GanttViewInfo.RowsInfo;
		}

		internal double ZoomFactor { get { return ViewInfo.ZoomFactor; } }
		internal ScheduleCalculator Calculator { get { return ViewInfo.GanttControl.ScheduleCalculator; } }
		internal RowsInfo RowsInfo { get; private set; }
		internal int TopRowIndex { get { return ViewInfo.GetControlTopRowIndex(); } }
		/// <summary>
		/// Math.Max keeps the bottom index at the top index when no rows are laid out.
		/// </summary>
		internal int BottomRowIndex { get { return Math.Max(TopRowIndex, TopRowIndex + RowsInfo.Count - 1); } }

		internal RowInfo GetRowInfo(int nodeId) {
			for(var i = 0; i < RowsInfo.Count; i++) {
				var rowInfo = RowsInfo[i];
				if(rowInfo.Node.Id == nodeId) return rowInfo;
			}
			return null;
		}
		internal RowInfo GetRowInfoByVisibleIndex(int visibleIndex) {
			for(var i = 0; i < RowsInfo.Count; i++) {
				var rowInfo = RowsInfo[i];
				if(rowInfo.VisibleIndex == visibleIndex) return rowInfo;
			}
			return null;
		}
		static readonly int OffScreenIndent = 100;

		/// <summary>
		/// A laid-out row gives its own top. Otherwise, rows above the first shown row sit 100 px
		/// above the chart, and rows at or after BottomRowIndex sit 100 px below the control's
		/// height.
		/// </summary>
		internal float GetPointTopOffset(RowInfo rowInfo, int visibleIndex) {
			if(RowsInfo.Count == 0) return 0;
			if(rowInfo != null) return rowInfo.Bounds.Y;
			var gantt = ViewInfo.GanttViewInfo.GanttControl;
			if(TopRowIndex > visibleIndex) return -OffScreenIndent;
			if(visibleIndex >= BottomRowIndex) return gantt.Height + OffScreenIndent;
			return RowsInfo[visibleIndex - TopRowIndex].Bounds.Y;
		}

		float ToDisplayX(GanttChartPointF chartPoint) {
			return (float)ViewInfo.GetPositionByDate(chartPoint.DateTime);
		}

		/// <summary>
		/// The fractional part of VisibleIndex is a share of the row height: 3.5 on a row at Y 78
		/// with height 26 gives 78 + 13 = 91. A row that is not laid out uses a height of 26.
		/// </summary>
		internal float ToDisplayY(GanttChartPointF chartPoint) {
			var rowIndex = chartPoint.GetVisibleIndex();
			var offset = chartPoint.VisibleIndex - rowIndex;
			var rowInfo = GetRowInfoByVisibleIndex(rowIndex);
			var top = GetPointTopOffset(rowInfo, rowIndex);
			return top + GetRowHeight(rowInfo) * offset;
		}

		internal PointF ToDisplayPoint(GanttChartPointF chartPoint) {
			return ViewInfo.CheckVisiblePoint(ToDisplayX(chartPoint), ToDisplayY(chartPoint));
		}

		internal float GetRowHeight(RowInfo rowInfo) {
			return rowInfo?.Bounds.Height ?? InvisibleRowHeight;
		}

		internal DateTime AddDuration(DateTime dateTime, TimeSpan duration) {
			return dateTime.AddSafe(duration);
		}

		/// <summary>
		/// A null duration from the schedule calculator becomes zero.
		/// </summary>
		internal TimeSpan GetDuration(DateTime startDate, DateTime endDate) {
			return Calculator.CalcDuration(startDate, endDate) ?? TimeSpan.Zero;
		}

		public void Update(GanttChartViewInfo vi) {
			ViewInfo = vi;
			RowsInfo = vi.GanttViewInfo.RowsInfo;
		}
	}
}
