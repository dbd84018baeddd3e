// Own type of the Gantt fragment: GanttChartTaskInfo, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Chart.Item.Task {
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGantt.Utils;
    using DevExpress.XtraGantt.ViewInfo;
    /// <summary>
    /// The bar of one task: its dates, texts and progress taken from the task, and the bounds Calc lays out in a row
    /// (the shape between the start and finish positions, the text containers beside it).
    /// </summary>
    public class GanttChartTaskInfo : GanttChartItemInfo {
        /// <summary>
        /// The bar starts with empty bounds and zero row bounds; only Calc fills the geometry, so a
        /// painter that runs before Calc finds zero-size rectangles and draws nothing.
        /// </summary>
        public GanttChartTaskInfo(GanttControlNode node, GanttControlTask task) {
            Node = node;
            // UpdateTask is the one place that copies values from the task, so construction and
            // later refreshes read the task the same way.
            UpdateTask(task);
        }
        public GanttControlNode Node { get; }
        public GanttControlTask Task { get; private set; }
        public virtual GanttChartItemType Type { get { return GanttChartItemType.Task; } }
        /// <summary>
        /// Hides the base property with a typed view. The cast holds because the base getter builds
        /// its appearance lazily through CreateAppearance, which the next line overrides to return
        /// a GanttChartTaskAppearance.
        /// </summary>
        public new GanttChartTaskAppearance Appearance { get { return (GanttChartTaskAppearance)base.Appearance; } }
        protected override GanttChartItemAppearance CreateAppearance() { return new GanttChartTaskAppearance(); }
        public DateTime StartDate { get; private set; }
        public DateTime FinishDate { get; private set; }
        public TimeSpan? Duration { get; private set; }
        public float Progress { get; private set; }
        public bool VisibleInTimeline { get; private set; }
        public string Text { get; set; }
        public string LeftText { get; set; }
        public string InsideText { get; set; }
        public Rectangle RowBounds { get; private set; }
        public RectangleF ShapeBounds { get; protected set; }
        public RectangleF VisibleBounds { get; protected set; }
        public RectangleF BaselineBounds { get; protected set; }
        public RectangleF LeftTextContainerBounds { get; protected set; }
        public RectangleF RightTextContainerBounds { get; protected set; }
        public RectangleF InsideTextBounds { get { return ShapeBounds; } }
        /// <summary>
        /// Returns -1 while the node has no Gantt control, so callers must treat a negative index
        /// as "not shown".
        /// </summary>
        public int GetVisibleIndex() { return Node.GanttControl == null ? -1 : Node.GanttControl.GetVisibleIndexByNode(Node); }
        internal void UpdateRowBounds(Rectangle rowBounds) { RowBounds = rowBounds; }
        internal void UpdateTask(GanttControlTask task) {
            Task = task;
            // On a null task only Task is cleared; the dates, progress and text keep whatever
            // values were copied last.
            if(task == null) return;
            StartDate = task.ScheduledStartDate.GetValueOrDefault();
            // A missing finish falls back to the start, so a task with only a start date gets left
            // == right in Calc and a zero-width shape.
            FinishDate = task.ScheduledFinishDate.GetValueOrDefault(StartDate);
            Duration = task.ScheduledDuration;
            // Clamps progress into 0..1: 1.3 becomes 1 and -0.2 becomes 0, so the painter never
            // fills past either end of the shape.
            Progress = Math.Max(0f, Math.Min(1f, task.Progress));
            VisibleInTimeline = task.VisibleInTimeline;
            Text = task.Text;
        }
        /// <summary>Lays the bar out in the row: x from the dates, height from the skin element (at least half the row), text boxes beside it.</summary>
        public virtual void Calc(GraphicsCache cache, GanttChartViewInfo viewInfo, Rectangle rowBounds) {
            RowBounds = rowBounds;
            double x1 = viewInfo.GetPositionByDate(StartDate), x2 = viewInfo.GetPositionByDate(FinishDate);
            // Min/Max keep the width non-negative even when the finish date lies before the start
            // date.
            double left = Math.Min(x1, x2), right = Math.Max(x1, x2);
            float height = CalcShapeHeight(cache, viewInfo, rowBounds);
            // Centres the shape vertically. For a 20-pixel row and a 14-pixel shape, top is Y + 3.
            float top = rowBounds.Y + (rowBounds.Height - height) / 2f;
            // Virtual; the milestone override turns the same inputs into a square centred on the
            // left position.
            ShapeBounds = CalcShapeBounds(left, right, top, height);
            // The painter draws this clipped rectangle, not ShapeBounds, while the text boxes
            // below are still placed from ShapeBounds.
            VisibleBounds = viewInfo.GetVisibleBounds(ShapeBounds);
            // The baseline needs the option and both baseline dates. Otherwise it is set to Empty,
            // which the painter's size check skips.
            if(viewInfo.GanttControl.OptionsView.ShowBaselines && Task != null && Task.ScheduledBaselineStartDate.HasValue && Task.ScheduledBaselineFinishDate.HasValue) {
                double b1 = viewInfo.GetPositionByDate(Task.ScheduledBaselineStartDate.Value), b2 = viewInfo.GetPositionByDate(Task.ScheduledBaselineFinishDate.Value);
                // The baseline sits right under the shape, a quarter of the shape's height but at
                // least 2: height 12 gives 3, height 6 gives 2 rather than 1.5.
                BaselineBounds = new RectangleF((float)Math.Min(b1, b2), ShapeBounds.Bottom, (float)Math.Abs(b2 - b1), Math.Max(2f, height / 4f));
            } else BaselineBounds = RectangleF.Empty;
            float indent = viewInfo.ElementsLookAndFeel.GetTaskToTextIndent(1f);
            RightTextContainerBounds = CalcTextBounds(cache, Text, ShapeBounds.Right + indent, rowBounds, false);
            // The left box gets LeftText and ends one indent before the shape, because
            // CalcTextBounds subtracts the text width when toTheLeft is set.
            LeftTextContainerBounds = CalcTextBounds(cache, LeftText, ShapeBounds.Left - indent, rowBounds, true);
        }
        protected virtual RectangleF CalcShapeBounds(double left, double right, float top, float height) {
            return new RectangleF((float)left, top, (float)(right - left), height);
        }
        protected float CalcShapeHeight(GraphicsCache cache, GanttChartViewInfo viewInfo, Rectangle rowBounds) {
            int skinHeight = viewInfo.ElementsLookAndFeel.GetTaskElementMinSize(cache, Type).Height;
            // The skin minimum and half the row, capped by the row. For a 20-pixel row, a skin
            // height of 14 gives 14 and a skin height of 30 gives 20. The half uses integer
            // division, so a 21-pixel row gives 10.
            return Math.Min(rowBounds.Height, Math.Max(skinHeight, rowBounds.Height / 2));
        }
        RectangleF CalcTextBounds(GraphicsCache cache, string text, float x, Rectangle rowBounds, bool toTheLeft) {
            // An empty or null text gets an empty box, which the painter's size check then skips.
            if(string.IsNullOrEmpty(text)) return RectangleF.Empty;
            float width = cache.CalcTextSize(text, Appearance.Font).Width;
            // The box spans the whole row height; the painter centres the text vertically inside
            // it.
            return new RectangleF(toTheLeft ? x - width : x, rowBounds.Y, width, rowBounds.Height);
        }
    }
}
