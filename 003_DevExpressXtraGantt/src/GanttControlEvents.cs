/*
 * Event argument types the Gantt control passes to handlers: a cancellable splitter move with old
 * and new positions, a request exposing the chart's timescale rulers, and custom-draw arguments
 * for timescale columns and task bars. The custom-draw types share a base that holds the control's
 * built-in drawing as a callback, which DefaultDraw runs at most once, with Handled recording that
 * drawing happened. The derived types add Draw methods that forward to the control's chart painter
 * with the current cache, chart view info and item, plus a helper that turns a date into a chart
 * position.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Chart.Item;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.ViewInfo;
namespace DevExpress.XtraGantt {
    public class SplitterPositionChangingEventArgs : System.ComponentModel.CancelEventArgs {
        public SplitterPositionChangingEventArgs(int oldValue, int newValue) : this(oldValue, newValue, false) { }
        /// <summary>
        /// The cancel flag goes to CancelEventArgs, so a handler can set Cancel to veto the move;
        /// the two-argument overload starts uncancelled.
        /// </summary>
        public SplitterPositionChangingEventArgs(int oldValue, int newValue, bool cancel) : base(cancel) {
            OldValue = oldValue;
            NewValue = newValue;
        }
        public int OldValue { get; private set; }
        public object NewValue { get; private set; }
    }
    public class RequestTimescaleRulersEventArgs : EventArgs {
        /// <summary>
        /// Rulers and unit widths are read from the chart view info on each call, so a handler
        /// works on whatever collection that view info currently returns.
        /// </summary>
        public RequestTimescaleRulersEventArgs(GanttChartViewInfo chartInfo) {
            ChartInfo = chartInfo;
        }
        GanttChartViewInfo ChartInfo { get; set; }
        public double GetTimescaleUnitWidth(GanttTimescaleUnit unit) {
            return ChartInfo.RulerCalculator.GetTimescaleUnitWidth(unit);
        }
        public GanttTimescaleRulerCollection TimescaleRulers {
            get { return ChartInfo.Rulers; }
        }
    }
    public class CustomDrawEventArgs : EventArgs {
        /// <summary>
        /// Callback that performs the built-in drawing; when it is null, DefaultDraw does nothing.
        /// </summary>
        Action defaultDraw;
        public CustomDrawEventArgs(GraphicsCache cache, Action defaultDraw) {
            Cache = cache;
            this.defaultDraw = defaultDraw;
        }
        public bool Handled { get; set; }
        public GraphicsCache Cache { get; }
        /// <summary>
        /// Runs the action only when it is non-null and Handled is still false, and sets Handled
        /// before calling it, so a second DefaultDraw, or one made after a handler set Handled,
        /// draws nothing.
        /// </summary>
        protected void DoDraw(Action customDraw) {
            if(customDraw != null && !Handled) {
                Handled = true;
                customDraw();
            }
        }
        public virtual void DefaultDraw() {
            DoDraw(defaultDraw);
        }
    }
    public class CustomDrawTimescaleColumnEventArgs : CustomDrawEventArgs {
        internal CustomDrawTimescaleColumnEventArgs(GraphicsCache cache, GanttChartViewInfo chartInfo, GanttTimescaleColumn column, Action defaultDraw) : base(cache, defaultDraw) {
            ChartInfo = chartInfo;
            Column = column;
        }
        GanttChartViewInfo ChartInfo { get; }
        /// <summary>
        /// Looked up through the chart view info's control on each access rather than stored.
        /// </summary>
        DevExpress.XtraGantt.Painter.GanttChartPainter Painter { get { return ChartInfo.GanttControl.Painter.ChartPainter; } }
        public GanttTimescaleColumn Column { get; }
        /// <summary>
        /// These helpers draw straight through the painter and leave Handled unchanged; only
        /// DefaultDraw sets it.
        /// </summary>
        public void DrawHeader() {
            Painter.DrawColumnHeader(Cache, ChartInfo, Column);
        }
        public void DrawBackground() {
            Painter.DrawColumnBackground(Cache, ChartInfo, Column);
        }
        /// <summary>
        /// Converts a date to the horizontal coordinate the chart view info uses for it, for
        /// placing custom drawing.
        /// </summary>
        public double GetPosition(DateTime date) {
            return ChartInfo.GetPositionByDate(date);
        }
    }
    public class CustomDrawTaskEventArgs : CustomDrawEventArgs {
        internal CustomDrawTaskEventArgs(GraphicsCache cache, GanttChartViewInfo chartInfo, GanttChartTaskInfo info, Action defaultDraw) : base(cache, defaultDraw) {
            Info = info;
            ChartInfo = chartInfo;
        }
        GanttChartViewInfo ChartInfo { get; }
        /// <summary>
        /// Unlike the column arguments, reaches the control through the chart's GanttViewInfo.
        /// </summary>
        DevExpress.XtraGantt.Painter.GanttChartPainter Painter { get { return ChartInfo.GanttViewInfo.GanttControl.Painter.ChartPainter; } }
        public GanttChartTaskInfo Info { get; }
        /// <summary>
        /// These properties read straight through to the task info, so the dates and duration are
        /// nullable exactly as the task info exposes them.
        /// </summary>
        public GanttControlNode Node { get { return Info.Node; } }
        public Utils.GanttChartTaskAppearance Appearance { get { return Info.Appearance; } }
        public DateTime? StartDate { get { return Info.StartDate; } }
        public DateTime? FinishDate { get { return Info.FinishDate; } }
        public TimeSpan? Duration { get { return Info.Duration; } }
        public float Progress { get { return Info.Progress; } }
        public ObjectState State { get { return Info.State; } }
        public void DrawShape() {
            Painter.TaskPainter.DrawShape(Cache, ChartInfo, Info);
        }
        /// <summary>
        /// Overloads let a handler pass its own bounds and progress, or an interruption start and
        /// finish, to the task painter.
        /// </summary>
        public void DrawShape(RectangleF bounds, float progress) {
            Painter.TaskPainter.DrawShape(Cache, ChartInfo, Info, bounds, progress);
        }
        public void DrawShape(DateTime interruptionStart, DateTime interruptionFinish) {
            Painter.TaskPainter.DrawShape(Cache, ChartInfo, Info, interruptionStart, interruptionFinish);
        }
        public void DrawBaseline() {
            Painter.TaskPainter.DrawBaseline(Cache, ChartInfo, Info);
        }
        public void DrawBaseline(RectangleF bounds) {
            // Unlike the other bounds overloads, this one passes the bounds through
            // ChartInfo.GetVisibleBounds before the painter receives them.
            Painter.TaskPainter.DrawBaseline(Cache, ChartInfo,Info, ChartInfo.GetVisibleBounds(bounds));
        }
        public void DrawRightText() {
            Painter.TaskPainter.DrawRightText(Cache, ChartInfo, Info);
        }
        public void DrawLeftText() {
            Painter.TaskPainter.DrawLeftText(Cache, ChartInfo, Info);
        }
        public void DrawRightText(RectangleF bounds) {
            Painter.TaskPainter.DrawRightText(Cache, bounds, ChartInfo, Info);
        }
        public void DrawLeftText(RectangleF bounds) {
            Painter.TaskPainter.DrawLeftText(Cache, bounds, ChartInfo, Info);
        }
        public void DrawInsideText() {
            Painter.TaskPainter.DrawInsideText(Cache, ChartInfo, Info);
        }
        public double GetPosition(DateTime date) {
            return ChartInfo.GetPositionByDate(date);
        }
    }
}
