/*
 * Event arguments for custom drawing of one task dependency line. The constructor builds a private
 * copy of the supplied dependency info, so a handler that changes the predecessor finish or
 * successor start date re-routes only that copy. DefaultDraw then hands the copy to the chart
 * painter's dependency painter through the base class's DoDraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Chart.Item.Dependency;
using System.Drawing;
using DevExpress.XtraGantt.Painter;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Utils;
using DevExpress.Utils;

namespace DevExpress.XtraGantt {
    public class CustomDrawTaskDependencyEventArgs : CustomDrawEventArgs {
        /// <summary>
        /// Creating a fresh info object and a fresh DependencyData means the endpoint setters below
        /// replace points on the copy only, and the caller's info stays as it was.
        /// </summary>
        internal CustomDrawTaskDependencyEventArgs(GraphicsCache cache, GanttChartViewInfo chartInfo, GanttTaskDependencyInfo info) 
            : base(cache, null) {            
            ChartInfo = chartInfo;
            Info = new GanttTaskDependencyInfo(chartInfo.LogicalToDisplayConverter);
            Info.Data = new DependencyData();
            Info.Data.DependencyType = info.Data.DependencyType;
            Info.Data.BeginPoint = info.Data.BeginPoint;
            Info.Data.EndPoint = info.Data.EndPoint;
            Info.Data.Points = info.Data.Points;
            Info.Appearance.Assign(info.Appearance);
        }
        GanttChartViewInfo ChartInfo { get; set; }
        GanttChartPainter Painter { get { return Gantt.Painter.ChartPainter; } }
        GanttControl Gantt { get { return ChartInfo.GanttControl; } }
        GanttTaskDependencyInfo Info { get; set; }
        public GanttControlNode PredecessorNode { get { return Info.Data.BeginPoint.Node; } }
        public GanttControlNode SuccessorNode { get { return Info.Data.EndPoint.Node; } }
        /// <summary>
        /// Computed from Info on each read rather than stored, so a read after a date change goes
        /// through the re-routed copy.
        /// </summary>
        public IList<PointF> Points { get { return Info.GetDisplayPoints(); } }
        public DateTime PredecessorFinishDate {
            get { return Info.Data.BeginPoint.DateTime; }
            set {
                // Assigning the current date returns early and skips the re-route. Otherwise the
                // point is rebuilt with the same node and item type, and RouteDependency
                // recomputes the copy's route.
                if(value == Info.Data.BeginPoint.DateTime) return;
                Info.Data.BeginPoint = new AttachmentPoint(value, Info.Data.BeginPoint.Node, Info.Data.BeginPoint.ItemType);
                ChartInfo.RouteDependency(Info);
            }
        }
        public DateTime SuccessorStartDate {
            get { return Info.Data.EndPoint.DateTime; }
            set {
                if(value == Info.Data.EndPoint.DateTime) return;
                Info.Data.EndPoint = new AttachmentPoint(value, Info.Data.EndPoint.Node, Info.Data.EndPoint.ItemType);
                ChartInfo.RouteDependency(Info);
            }
        }
        public GanttChartItemAppearance Appearance { get { return Info.Appearance; } }
        public DevExpress.Utils.Drawing.ObjectState State { get { return Info.State; } }
        public override void DefaultDraw() {
            DoDraw(() => Painter.TaskDependencyPainter.Draw(Cache, ChartInfo, Info));
        }
        /// <summary>
        /// Passes the caller's points to the painter as an extra argument alongside Info, for
        /// example a list derived from Points.
        /// </summary>
        public void DefaultDraw(IList<PointF> points) {
            DoDraw(() => Painter.TaskDependencyPainter.Draw(Cache, ChartInfo, Info, points));
        }
    }
}
