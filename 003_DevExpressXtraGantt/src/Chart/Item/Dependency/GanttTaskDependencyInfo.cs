/*
 * Works out where a dependency line starts and ends and how it appears on screen. A logical point
 * holds a fractional visible index (the row plus a position inside it) and a date. GetDrawingPoint
 * adjusts both for milestones and for ends met at a shape's top or bottom. GetDisplayPoints passes
 * either the routed Data.Points or a straight begin-end pair through the converter to get screen
 * points. Look-and-feel offsets become time spans scaled by the converter's ZoomFactor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Utils;
namespace DevExpress.XtraGantt.Chart.Item.Dependency {
	public class GanttTaskDependencyInfo : GanttChartItemInfo {
		LogicalToDisplayConverter converter;
		public GanttTaskDependencyInfo(LogicalToDisplayConverter converter) { this.converter = converter; }
		internal void Update(LogicalToDisplayConverter converter) {
			this.converter = converter;
			// With the routed points cleared after a converter change, GetDrawingPoints falls back
			// to a straight two-point line until the dependency is routed again.
			this.Data.Points = null;
		}
		public DependencyData Data { get; set; }
		public IList<PointF> GetDisplayPoints() {
			var drawingPoints = GetDrawingPoints();
			List<PointF> displayPoints = new List<PointF>();
			for(int i = 0; i < drawingPoints.Count; i++) {
				PointF displayPoint = converter.ToDisplayPoint(drawingPoints[i]);
				displayPoints.Add(displayPoint);
			}
			return displayPoints;
		}
		/// <summary>
		/// An integer offset from the look and feel, which the GetTimeOffset overloads read as
		/// minutes.
		/// </summary>
		int MilestoneDependencyOffset { get { return converter.ViewInfo.ElementsLookAndFeel.GetMilestoneOffset(converter.ViewInfo.GanttViewInfo); } }
		IList<GanttChartPointF> GetDrawingPoints() {
			if(this.Data.Points != null && this.Data.Points.Count > 0)
				return this.Data.Points;
			return new GanttChartPointF[] { GetDrawingPoint(DependencyPointType.Begin), GetDrawingPoint(DependencyPointType.End) };
		}
		AttachmentPoint GetDependencyPoint(DependencyPointType pointType) {
			return pointType == DependencyPointType.Begin ? Data.BeginPoint : Data.EndPoint;
		}
		bool IsMilestone(DependencyPointType pointType) {
			return GetDependencyPoint(pointType).ItemType == GanttChartItemType.Milestone;
		}
		DependencyPointType GetOppositeType(DependencyPointType pointType) {
			return pointType == DependencyPointType.Begin ? DependencyPointType.End : DependencyPointType.Begin;
		}
		/// <summary>
		/// Decides whether the line meets the end shape at its top or bottom edge; only End can
		/// qualify. Despite their names, beginPoint* hold this end's date and endPoint* hold the
		/// opposite (begin) date. For example, a FinishToStart end at or after the begin date
		/// qualifies. A milestone end whose distance is within its time offset never does.
		/// </summary>
		internal bool IsTopBottomPoint(DependencyPointType pointType) {
			if(pointType == DependencyPointType.Begin)
				return false;
			DateTime beginPointMiddleDateTime = GetPoint(pointType).DateTime;
			DateTime beginPointOriginalDateTime = converter.AddDuration(beginPointMiddleDateTime, TimeSpan.Zero);
			var oppositeType = GetOppositeType(pointType);
			DateTime endPointMiddleDateTime = GetPoint(oppositeType).DateTime;
			DateTime endPointOriginalDateTime = converter.AddDuration(endPointMiddleDateTime, TimeSpan.Zero);
			if (IsMilestone(pointType)) {
				long distance = converter.GetDuration(beginPointOriginalDateTime, endPointOriginalDateTime).Ticks;
				long offsetTotal = GetTimeOffset(pointType).Ticks;
				if(Math.Abs(distance) <= Math.Abs(offsetTotal))
					return false;
				if(Data.DependencyType == DependencyType.StartToStart && beginPointOriginalDateTime < endPointOriginalDateTime ||
				Data.DependencyType == DependencyType.FinishToFinish && beginPointOriginalDateTime > endPointOriginalDateTime)
				return true;
			}
			return Data.DependencyType == DependencyType.StartToFinish && beginPointOriginalDateTime <= endPointOriginalDateTime
				|| Data.DependencyType == DependencyType.FinishToStart && beginPointOriginalDateTime >= endPointOriginalDateTime;
		}
		/// <summary>
		/// Returns the row as a fraction: the integer visible index plus a position inside the row,
		/// where 0 is the row top and 0.5 its middle. A top-bottom end uses the shape's top when it
		/// lies below the opposite end, and the shape's bottom otherwise. For example, row top 100,
		/// height 20 and shape top 104 give index + 0.2.
		/// </summary>
		float CalculateVisibleIndex(DependencyPointType pointType) {
			AttachmentPoint dependencyPoint = GetDependencyPoint(pointType);
			GanttChartPointF ganttChartPointF = (GanttChartPointF)dependencyPoint.Point;
			float idxOffset;
			GanttControlNode node = dependencyPoint.Node;
			int visInd = ganttChartPointF.GetVisibleIndex();
			var row = converter.GetRowInfoByVisibleIndex(visInd);
			GanttChartTaskInfo taskInfo;
			if(row != null && converter.ViewInfo.TasksInfo.TryGetValue(node.Id, out taskInfo)) {
				if(IsTopBottomPoint(pointType)) {
					if(pointType == DependencyPointType.Begin) {
						idxOffset = 0.5f;
					} else {
						DependencyPointType oppositeType = GetOppositeType(pointType);
						int oppositeVisInd = GetPoint(oppositeType).VisibleIndex;
						float shapeTop = taskInfo.ShapeBounds.Top - row.Bounds.Top;
						float shapeBottom = taskInfo.ShapeBounds.Bottom - row.Bounds.Top;
						idxOffset = (visInd > oppositeVisInd ? shapeTop : shapeBottom) / row.Bounds.Height;
					}
				} else {
					idxOffset = 0.5f;
				}
			} else {
				idxOffset = 0.5f;
			}
			return ganttChartPointF.GetVisibleIndex() + idxOffset;
		}
		internal GanttChartPoint GetPoint(DependencyPointType pointType) {
			return pointType == DependencyPointType.Begin ? Data.BeginPoint : Data.EndPoint;
		}
		internal GanttControlNode GetNode(DependencyPointType pointType) {
			return pointType == DependencyPointType.Begin ? Data.BeginPoint.Node : Data.EndPoint.Node;
		}
		/// <summary>
		/// Begin points of start-based links and end points of StartToStart or FinishToStart run
		/// Forward. All others run Backward, which GetActualOffset turns into a negative offset.
		/// </summary>
		TimeDirection CalculateTimeDirection(DependencyPointType pointType, DependencyType linkType) {
			if(pointType == DependencyPointType.Begin) {
				if(linkType == DependencyType.StartToStart || linkType == DependencyType.StartToFinish)
					return TimeDirection.Forward;
				return TimeDirection.Backward;
			}
			if(linkType == DependencyType.StartToStart || linkType == DependencyType.FinishToStart)
				return TimeDirection.Forward;
			return TimeDirection.Backward;
		}
		/// <summary>
		/// Builds the drawing point from the fractional row that CalculateVisibleIndex returns and
		/// a date adjusted for milestones or top-bottom entry.
		/// </summary>
		internal GanttChartPointF GetDrawingPoint(DependencyPointType pointType) {
			GanttChartPointF point = (GanttChartPointF)GetPoint(pointType);
			float idx = CalculateVisibleIndex(pointType);
			point = point.UpdateVisibleIndex(idx);
			bool ismilestone = IsMilestone(pointType);
			TimeSpan offset = TimeSpan.Zero;
			TimeDirection timeDirection = CalculateTimeDirection(pointType, Data.DependencyType);
			DateTime originalDate = point.DateTime;
			// A top-bottom end is clamped against the begin drawing point shifted by the milestone
			// offset. It takes the later date for FinishToStart or a milestone FinishToFinish, and
			// the earlier date otherwise. The recursive call ends because Begin is never
			// top-bottom.
			if(IsTopBottomPoint(pointType)) {
				TimeSpan actualOffset = GetActualOffset(Data.DependencyType, GetOppositeType(pointType), GetTimeOffset(MilestoneDependencyOffset));
				DateTime oppositePointDateTime = GetDrawingPoint(GetOppositeType(pointType)).DateTime;
				DateTime endOffsetted = converter.AddDuration(oppositePointDateTime, actualOffset);
				originalDate = (Data.DependencyType == DependencyType.FinishToStart ||
						(ismilestone && Data.DependencyType == DependencyType.FinishToFinish))
							? DateTimeExtensions.Max(endOffsetted, originalDate) : DateTimeExtensions.Min(endOffsetted, originalDate);
			} else {
				if(ismilestone)
					offset = GetMilestoneTimeOffset(pointType);
			}
			DateTime calculatedDateTime = converter.AddDuration(originalDate, offset);
			return point.UpdateDate(calculatedDateTime);
		}
		/// <summary>
		/// Offset for one end: the look-and-feel offset, doubled for a milestone, minus the
		/// horizontal line indent at End. For example, offset 4 and indent 3 give 4 + 4 - 3 = 5 for
		/// a milestone end.
		/// </summary>
		internal TimeSpan GetTimeOffset(DependencyPointType pointType) {
			int offset = MilestoneDependencyOffset;
			if(IsMilestone(pointType))
				offset += MilestoneDependencyOffset;
			if(pointType == DependencyPointType.End)
				offset -= converter.ViewInfo.ElementsLookAndFeel.GetHorizontalLineIndent(converter.ViewInfo.GanttControl.ScaleDPI.ScaleFactorHorz);
			// Units are read as minutes and divided by ZoomFactor; 10 at ZoomFactor 2 gives 5
			// minutes.
			long ticks = (long)(TimeSpan.TicksPerMinute * offset / converter.ZoomFactor);
			return TimeSpan.FromTicks(ticks);
		}
		/// <summary>
		/// Same conversion for an explicit offset, using MilestoneDependencyOffset when none is
		/// passed.
		/// </summary>
		TimeSpan GetTimeOffset(int? offset = default(int?)) {
			long ticks = (long)(TimeSpan.TicksPerMinute * (offset ?? MilestoneDependencyOffset) / converter.ZoomFactor);
			return TimeSpan.FromTicks(ticks);
		}
		/// <summary>
		/// Signed shift for a side-entered milestone end. Top-bottom ends get none here because
		/// GetDrawingPoint clamps them instead.
		/// </summary>
		TimeSpan GetMilestoneTimeOffset(DependencyPointType pointType) {
			if(IsTopBottomPoint(pointType))
				return TimeSpan.Zero;
			return GetActualOffset(Data.DependencyType, pointType, GetTimeOffset(MilestoneDependencyOffset));
		}
		TimeSpan GetActualOffset(DependencyType linkType, DependencyPointType pointType, TimeSpan timeOffset) {
			if(CalculateTimeDirection(pointType, linkType) != TimeDirection.Forward)
				return -timeOffset;
			return timeOffset;
		}
	}
}
