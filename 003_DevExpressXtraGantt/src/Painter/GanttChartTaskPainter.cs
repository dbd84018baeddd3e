// Own type of the Gantt fragment: GanttChartTaskPainter, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraGantt.Painter {
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraGantt.Chart;
    using DevExpress.XtraGantt.Chart.Item.Task;
    using DevExpress.XtraGantt.ViewInfo;
    /// <summary>Draws a task bar: baseline, shape with its progress part, then the texts left of, right of and inside the shape.</summary>
    public class GanttChartTaskPainter {
        /// <summary>
        /// Paint order matters: the texts come after the shape so they are not covered by it, and
        /// the inside text lands on top of the progress part.
        /// </summary>
        public virtual void Draw(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) {
            if(viewInfo.GanttControl.OptionsView.ShowBaselines) DrawBaseline(cache, viewInfo, info);
            DrawShape(cache, viewInfo, info);
            DrawLeftText(cache, viewInfo, info);
            DrawRightText(cache, viewInfo, info);
            DrawInsideText(cache, viewInfo, info);
        }
        public void DrawShape(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) {
            // Uses the bounds clipped in Calc and the clamped progress stored on the info.
            DrawShape(cache, viewInfo, info, info.VisibleBounds, info.Progress);
        }
        /// <summary>Draws the shape only outside the interruption (its part between the two dates is left out).</summary>
        public void DrawShape(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info, DateTime interruptionStart, DateTime interruptionFinish) {
            RectangleF b = info.VisibleBounds;
            // The interruption dates may come in either order; Min/Max below sort them.
            float x1 = (float)viewInfo.GetPositionByDate(interruptionStart), x2 = (float)viewInfo.GetPositionByDate(interruptionFinish);
            // Clamps the cut to the shape. For a shape from 100 to 200 and an interruption from
            // 150 to 300, the cut runs from 150 to 200.
            float cutLeft = Math.Max(b.Left, Math.Min(x1, x2)), cutRight = Math.Min(b.Right, Math.Max(x1, x2));
            // When the interruption misses the shape, the shape is drawn whole.
            if(cutRight <= cutLeft) { DrawShape(cache, viewInfo, info); return; }
            DrawShape(cache, viewInfo, info, RectangleF.FromLTRB(b.Left, b.Top, cutLeft, b.Bottom), info.Progress);
            // In the 100..200 example this right piece runs from 200 to 200; the overload skips it
            // by its zero width. Each piece fills its own first Progress fraction of its own
            // width.
            DrawShape(cache, viewInfo, info, RectangleF.FromLTRB(cutRight, b.Top, b.Right, b.Bottom), info.Progress);
        }
        public void DrawShape(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info, RectangleF bounds, float progress) {
            // Bounds are rounded to whole pixels first, so a shape narrower than half a pixel can
            // round to zero width and is skipped.
            Rectangle shape = Rectangle.Round(bounds);
            if(shape.Width <= 0 || shape.Height <= 0) return;
            Color back = info.Appearance.BackColor;
            // An empty BackColor means the skin element for the item type is drawn; any set colour
            // is used as a plain fill instead.
            if(back.IsEmpty) ObjectPainter.DrawObject(cache, SkinElementPainter.Default, new SkinElementInfo(viewInfo.ElementsLookAndFeel.GetSkinElement(info.Type), shape));
            else cache.FillRectangle(back, shape);
            // Milestones never get a progress part; zero or negative progress draws nothing more.
            if(info.Type == GanttChartItemType.Milestone || progress <= 0) return;
            // The progress part starts at the shape's left edge: width 120 and progress 0.25 give
            // 30 pixels. Min caps it at the full width.
            var progressBounds = new Rectangle(shape.X, shape.Y, (int)Math.Round(shape.Width * Math.Min(1f, progress)), shape.Height);
            Color progressColor = info.Appearance.ProgressColor;
            if(progressColor.IsEmpty) {
                // The last argument passes whether the task is complete (progress of at least 1)
                // to the look and feel when it builds the progress element.
                SkinElementInfo progressInfo = viewInfo.ElementsLookAndFeel.GetTaskProgressElementInfo(viewInfo.ElementsLookAndFeel.GetSkinElement(GanttChartItemType.Progress), progressBounds, progress >= 1f);
                ObjectPainter.DrawObject(cache, SkinElementPainter.Default, progressInfo);
            } else cache.FillRectangle(progressColor, progressBounds);
        }
        public void DrawBaseline(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) {
            // Unlike the shape, the baseline is clipped here at paint time, from the
            // BaselineBounds that Calc computed.
            DrawBaseline(cache, viewInfo, info, viewInfo.GetVisibleBounds(info.BaselineBounds));
        }
        public void DrawBaseline(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info, RectangleF bounds) {
            Rectangle r = Rectangle.Round(bounds);
            // An empty baseline (option off or dates missing) rounds to zero size and draws
            // nothing.
            if(r.Width <= 0 || r.Height <= 0) return;
            Color color = info.Appearance.BaselineColor;
            // Same rule as the shape: an empty BaselineColor falls back to the baseline skin
            // element for the item type.
            if(color.IsEmpty) ObjectPainter.DrawObject(cache, SkinElementPainter.Default, new SkinElementInfo(viewInfo.ElementsLookAndFeel.GetBaselineSkinElement(info.Type), r));
            else cache.FillRectangle(color, r);
        }
        public void DrawRightText(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) { DrawRightText(cache, info.RightTextContainerBounds, viewInfo, info); }
        public void DrawLeftText(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) { DrawLeftText(cache, info.LeftTextContainerBounds, viewInfo, info); }
        /// <summary>
        /// Right text is near-aligned so it starts next to the shape; left text is far-aligned so
        /// it ends next to the shape.
        /// </summary>
        public void DrawRightText(GraphicsCache cache, RectangleF bounds, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) { DrawText(cache, info.Text, bounds, viewInfo, info, StringAlignment.Near); }
        public void DrawLeftText(GraphicsCache cache, RectangleF bounds, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) { DrawText(cache, info.LeftText, bounds, viewInfo, info, StringAlignment.Far); }
        /// <summary>
        /// Inside text is centred in the shape bounds themselves, not in the clipped visible part.
        /// </summary>
        public void DrawInsideText(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttChartTaskInfo info) { DrawText(cache, info.InsideText, info.InsideTextBounds, viewInfo, info, StringAlignment.Center); }
        void DrawText(GraphicsCache cache, string text, RectangleF bounds, GanttChartViewInfo viewInfo, GanttChartTaskInfo info, StringAlignment alignment) {
            // Empty text or a box with no area draws nothing; a null text is handled the same way.
            if(string.IsNullOrEmpty(text) || bounds.Width <= 0 || bounds.Height <= 0) return;
            Color color = info.Appearance.ForeColor;
            // Colour falls back from the appearance, to the look and feel's chart text colour, to
            // the system control text colour.
            if(color.IsEmpty) color = viewInfo.ElementsLookAndFeel.GetChartTextColor();
            if(color.IsEmpty) color = SystemColors.ControlText;
            // The brush and the format are created and disposed on every call. Text wider than its
            // box is cut with an ellipsis.
            using(var brush = new SolidBrush(color))
            using(var format = new StringFormat { Alignment = alignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter }) {
                cache.DrawString(text, info.Appearance.Font, brush, Rectangle.Round(bounds), format);
            }
        }
    }
}
