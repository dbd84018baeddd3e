/*
 * Renders the chart half of a Gantt control inside a clip region, in a fixed layer order:
 * timescale columns and headers first, then row lines and the focused row, then dependencies and
 * tasks in an order set by the dependency display mode. Each column, task and dependency goes
 * through a custom-draw event whose args carry the default drawing. The skipNodeId argument lets
 * the caller leave out the tasks and dependencies that sit under a given node. While an expand
 * animation runs, the animator draws the chart content instead of this painter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraGantt.Painter {
	public class GanttChartPainter {
		private GanttChartTaskPainter taskPainterCore;
		private GanttTaskDependencyPainter taskDependencyPainter;

		public void Draw(GraphicsCache cache, GanttChartViewInfo viewInfo) {
			Rectangle viewBounds = viewInfo.GetClipBounds(cache, viewInfo.ContentBounds);
			if (viewBounds.Width <= 0 || viewBounds.Height <= 0) {
				return;
			}
			// The clip is restored in finally so that a throwing custom-draw handler cannot leave
			// the cache clipped to the chart.
			GraphicsClipState clipState = cache.ClipInfo.SaveAndSetClip(viewBounds);
			try {
				DrawColumns(cache, viewInfo);
				GanttExpandAnimator animator = viewInfo.GanttControl.Painter.GetExpandAnimator() as GanttExpandAnimator;
				if (animator != null && animator.InAnimation) {
					animator.DrawChart(cache, viewInfo.GanttViewInfo);
				} else {
					DrawChartContent(cache, viewInfo);
				}
			} finally {
				cache.ClipInfo.RestoreClipRelease(clipState);
			}
		}

		/// <summary>
		/// skipNodeId of -1 means nothing is skipped. For any other value, tasks and dependencies
		/// are left out when one of their ancestors carries that Id.
		/// </summary>
		protected internal virtual void DrawChartContent(GraphicsCache cache, GanttChartViewInfo viewInfo, int skipNodeId = -1) {
			Rectangle viewBounds = viewInfo.GetClipBounds(cache, viewInfo.TimescaleContentBounds);
			GraphicsClipState clipState = cache.ClipInfo.SaveAndSetClip(viewBounds);
			try {
				DrawRows(cache, viewInfo);
				DrawFocusedRow(cache, viewInfo);
				// In BehindText mode dependencies are painted first, so task bars cover the lines.
				// In the other mode the lines are painted over the tasks.
				if (viewInfo.GanttControl.OptionsView.DependencyDisplayMode == DependencyDisplayMode.BehindText) {
					DrawDependencies(cache, viewInfo, skipNodeId);
					DrawTasks(cache, viewInfo, skipNodeId);
				} else {
					DrawTasks(cache, viewInfo, skipNodeId);
					DrawDependencies(cache, viewInfo, skipNodeId);
				}
			} finally {
				cache.ClipInfo.RestoreClipRelease(clipState);
			}
		}

		protected internal void DrawDependencies(GraphicsCache cache, GanttChartViewInfo viewInfo, int skipNodeId = -1) {
			Rectangle viewBounds = viewInfo.GetClipBounds(cache, viewInfo.TimescaleContentBounds);
			if (viewBounds.Width <= 0 || viewBounds.Height <= 0) {
				return;
			}
			// The visible range is widened by the maximum dependency indent so that lines whose
			// routing bends just outside the view still get drawn. For example, left to right with
			// Left=100, Right=500 and clip=20, the range runs from x=80 to x=520. In right-to-left
			// layout the two edges swap.
			int clip = viewInfo.ElementsLookAndFeel.GetClipDependencyMaxIndent(viewInfo.GanttViewInfo);
			int left = viewInfo.IsRightToLeft ? viewBounds.Right + clip : viewBounds.Left - clip;
			int right = viewInfo.IsRightToLeft ? viewBounds.Left - clip : viewBounds.Right + clip;
			DateTime leftPositionToDate = viewInfo.GetDateByPosition(left);
			DateTime rightPositionToDate = viewInfo.GetDateByPosition(right);
			int count = viewInfo.DependenciesInfo.Count;
			for (int i = 0; i < count; i++) {
				GanttTaskDependencyInfo dependencyInfo = viewInfo.DependenciesInfo[i];
				DateTime beginDepDate = dependencyInfo.Data.BeginPoint.DateTime;
				DateTime endDepDate = dependencyInfo.Data.EndPoint.DateTime;
				// A dependency is culled only when both of its endpoints lie on the same outer
				// side of the range. A line spanning the whole view is still drawn.
				if (beginDepDate > rightPositionToDate && endDepDate> rightPositionToDate) continue;
				if (beginDepDate < leftPositionToDate && endDepDate < leftPositionToDate) continue;
				if (ShouldSkipDependency(dependencyInfo.Data, skipNodeId) || !viewInfo.ProcessDependency(dependencyInfo)) continue;
				// Unlike DrawTasks, this loop checks no return value from raising the event before
				// calling DefaultDraw.
				CustomDrawTaskDependencyEventArgs e = new CustomDrawTaskDependencyEventArgs(cache, viewInfo, dependencyInfo);
				viewInfo.GanttControl.RaiseCustomDrawTaskDependency(e);
				e.DefaultDraw();
			}
		}

		/// <summary>
		/// Created lazily on first access and reused for every task drawn afterwards.
		/// </summary>
		public GanttChartTaskPainter TaskPainter {
			get {
				if (taskPainterCore == null) {
					taskPainterCore = new GanttChartTaskPainter();
				}
				return taskPainterCore;
			}
		}
		public GanttTaskDependencyPainter TaskDependencyPainter {
			get {
				if (taskDependencyPainter == null) {
					taskDependencyPainter = new GanttTaskDependencyPainter();
				}
				return taskDependencyPainter;
			}
		}
		protected virtual Rectangle GetClipMaximumBounds(GraphicsCache cache, GanttChartViewInfo viewInfo) {
			return Rectangle.Intersect(cache.ClipInfo.MaximumBounds, viewInfo.ContentBounds);
		}

		/// <summary>
		/// When the view info reports an extra dirty rectangle, MaximumBounds is temporarily
		/// widened to its union with the normal bounds, and restored in finally. DrawColumn
		/// re-reads the widened bounds to cull columns, but it receives the narrow bounds as
		/// clipRect. As a result, columns reached only through the dirty area get a header and no
		/// background.
		/// </summary>
		protected internal virtual void DrawColumns(GraphicsCache cache, GanttChartViewInfo viewInfo) {
			var maximumBounds = GetClipMaximumBounds(cache, viewInfo);
			Action drawAction = () => viewInfo.Rulers.ForEachColumn((header) => {
				DrawColumn(cache, viewInfo, header, maximumBounds);
			});
			var rect = viewInfo.GanttViewInfo.ExtraDirtyRect;
			if (rect != Rectangle.Empty) {
				var newBounds = Rectangle.Union(maximumBounds, rect);
				cache.ClipInfo.MaximumBounds = newBounds;
				var state = cache.ClipInfo.SaveAndSetClip(newBounds);
				try {
					drawAction();
				} finally {
					cache.ClipInfo.RestoreClipRelease(state);
					cache.ClipInfo.MaximumBounds = maximumBounds;
				}
			} else {
				drawAction();
			}
		}
		/// <summary>
		/// An empty line color or hidden horizontal lines disables the grid lines. Each line is
		/// drawn inside the bottom edge of its row. For example, with a row Bottom of 120 and a
		/// scaled width of 2, the line sits at y=118.
		/// </summary>
		protected internal virtual void DrawRows(GraphicsCache cache, GanttChartViewInfo viewInfo) {
			Color lineColor = viewInfo.GanttControl.Appearance.ChartHorzLine.BackColor;
			if (lineColor == Color.Empty)return;
			if (!viewInfo.GanttControl.OptionsView.ShowHorzLines) return;
			RowsInfo nodes = viewInfo.GanttViewInfo.RowsInfo;
			int lineWidth = viewInfo.GanttViewInfo.ScaleIntegerInternal(1);
			Rectangle rect = viewInfo.TimescaleContentBounds;
			for (int i = 0; i < nodes.Count; i++) {
				Rectangle r = nodes[i].Bounds;
				// Only rows that overlap the timescale content vertically get a line.
				if (r.Bottom >= rect.Y && r.Top <= rect.Bottom) {
					int nodeBottom = r.Bottom - lineWidth;
					cache.DrawLine(new Point(rect.X, nodeBottom),
						new Point(rect.Right, nodeBottom), lineColor, lineWidth);
				}
			}
		}

		protected internal virtual void DrawFocusedRow(GraphicsCache cache, GanttChartViewInfo viewInfo) {
			var focusedNode = viewInfo.GanttControl.FocusedNode;
			if (focusedNode == null) return;
			// The focused node may have no row info, for example when it is scrolled out of view,
			// and then nothing is drawn.
			RowInfo focusedRow = viewInfo.GanttViewInfo.RowsInfo.FirstOrDefault(nodeInfo => nodeInfo.Node == focusedNode);
			if (focusedRow == null) return;
			Rectangle rect = viewInfo.GanttViewInfo.GanttViewRects.ChartRect;
			// The highlight spans the full chart width but takes its vertical extent from the row.
			Rectangle focusedRowRect = new Rectangle(rect.X, focusedRow.Bounds.Y, rect.Width, focusedRow.Bounds.Height);
			SkinElement chartFocusedRowElement = viewInfo.ElementsLookAndFeel.GetChartFocusedRowElement();
			if (chartFocusedRowElement != null) {
				bool hasFocus = (focusedRow.RowState & TreeListRowState.HasFocus) != 0;
				SkinElementInfo elementInfo = new SkinElementInfo(chartFocusedRowElement, focusedRowRect);
				// When the row lacks keyboard focus, the second image frame of a multi-frame skin
				// element is used.
				if (!hasFocus && elementInfo.Element.Image != null && elementInfo.Element.Image.ImageCount > 1) {
					elementInfo.ImageIndex = 1;
				}
				ObjectPainter.DrawObject(cache, SkinElementPainter.Default, elementInfo);
			} else {
				focusedRow.Appearance.FillRectangle(cache, focusedRowRect);
			}
		}

		protected virtual void DrawColumn(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttTimescaleColumn column, Rectangle clipRect) {
			var maximumBounds = GetClipMaximumBounds(cache, viewInfo);
			// Columns lying wholly outside the horizontal clip bounds are skipped before the
			// custom-draw event is raised.
			if (column.VisibleBounds.Right < maximumBounds.Left || column.VisibleBounds.Left > maximumBounds.Right)
				return;
			Action columnHeaderAction = () => {
				if (column.VisibleBounds.Right >= clipRect.Left && column.VisibleBounds.Left <= clipRect.Right)
					DrawColumnBackground(cache, viewInfo, column);
				DrawColumnHeader(cache, viewInfo, column);
			};
			CustomDrawTimescaleColumnEventArgs e = new CustomDrawTimescaleColumnEventArgs(cache, viewInfo, column, columnHeaderAction);
			viewInfo.GanttControl.RaiseCustomDrawTimescaleColumn(e);
			e.DefaultDraw();
		}

		protected internal virtual void DrawColumnHeader(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttTimescaleColumn column) {
			// The header is drawn only if its bottom edge reaches the top of the dirty rectangle,
			// or the top of the clip bounds when there is no dirty rectangle.
			int minY = viewInfo.GanttViewInfo.ExtraDirtyRect != Rectangle.Empty ? viewInfo.GanttViewInfo.ExtraDirtyRect.Y : GetClipMaximumBounds(cache, viewInfo).Y;
			if (minY > column.VisibleHeaderBounds.Bottom) return;
			SkinElementInfo elementInfo = new SkinElementInfo(viewInfo.GetHeaderSkinElement(), column.VisibleHeaderBounds);
			ObjectPainter.DrawObject(cache, SkinElementPainter.Default, elementInfo);
			viewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler.DrawString(cache, column.Text, Rectangle.Round(column.TextBounds));
		}

		protected internal virtual void DrawColumnBackground(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttTimescaleColumn column) {
			var viewInfo_ = viewInfo.GanttViewInfo;
			AppearanceObject appearance = column.IsWorkTime
				? viewInfo_.PaintAppearance.ChartNonWorkTime
				: viewInfo_.PaintAppearance.ChartWorkTime;
			Rectangle rect = Rectangle.Intersect(column.VisibleBounds, viewInfo.TimescaleContentBounds);
			cache.Paint.FillRectangle(cache, appearance, rect);
			int lineWidth = viewInfo_.ScaleIntegerInternal(1);
			// A vertical separator of the scaled one-pixel width is filled along the column's
			// right edge, inside its bounds.
			Rectangle separatorRect = new Rectangle(column.VisibleBounds.Right - lineWidth, column.VisibleBounds.Y, lineWidth, column.VisibleBounds.Height);
			cache.FillRectangle(viewInfo_.PaintAppearance.ChartVertLine.BackColor, separatorRect);
		}

		protected internal virtual void DrawTasks(GraphicsCache cache, GanttChartViewInfo viewInfo, int skipNodeId = -1) {
			Rectangle totalClipBounds = viewInfo.GetClipBounds(cache, viewInfo.TimescaleContentBounds);
			using (IEnumerator<GanttChartTaskInfo> enumerator = viewInfo.TasksInfo.Values.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					GanttChartTaskInfo taskInfo = enumerator.Current;
					if (taskInfo != null) {
						// Tasks wholly left or right of the clip bounds are culled. Vertical
						// position is not tested here.
						if (taskInfo.VisibleBounds.Right < totalClipBounds.X) continue;
						if (taskInfo.VisibleBounds.Left > totalClipBounds.Right) continue;
						// Subtree skipping applies only when the cache paints through DirectX.
						if (cache.UseDirectXPaint && ShouldSkipNode(skipNodeId, taskInfo.Node)) continue;

						Action drawTask = () => TaskPainter.Draw(cache, viewInfo, taskInfo);
						CustomDrawTaskEventArgs e = new CustomDrawTaskEventArgs(cache, viewInfo, taskInfo, drawTask);
						// DefaultDraw runs only when raising the event returns false.
						if (!viewInfo.GanttControl.RaiseCustomDrawChartTask(e)) {
							e.DefaultDraw();
						}
					}
				}
			}
		}
		bool ShouldSkipDependency(DependencyData data, int nodeId) {
			if (ShouldSkipNode(nodeId, data.BeginPoint.Node)) return true;
			return ShouldSkipNode(nodeId, data.EndPoint.Node);
		}
		/// <summary>
		/// The node itself is not compared. The walk starts at its parent and climbs until it finds
		/// the skip Id (true) or runs out of ancestors (false).
		/// </summary>
		bool ShouldSkipNode(int skipNodeId, GanttControlNode node) {
			if (skipNodeId == -1) return false;
			if (node == null) return false;
			do {
				node = node.ParentNode;
				if (node == null) return false;
			} while(node.Id != skipNodeId);
			return true;
		}
	}
}
