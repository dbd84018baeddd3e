/*
 * Chart painter for printed output. Timescale columns are drawn through the control's
 * CustomDrawTimescaleColumn event, and the focused-row highlight is switched off, so printed pages
 * show no selection.
 */
using System.Drawing;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Painter;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Chart.Item.Task;
using DevExpress.XtraGantt.Chart.Item.Dependency;

namespace DevExpress.XtraGantt.Printing {
    public class GanttChartPrintPainter : GanttChartPainter {
        protected override void DrawColumn(GraphicsCache cache, GanttChartViewInfo viewInfo, GanttTimescaleColumn column, Rectangle clipRect) {
            // Background and header drawing are wrapped in a delegate so event handlers receive
            // the default rendering as a callable step.
            System.Action defaultDraw = () => {
                DrawColumnBackground(cache, viewInfo, column);
                DrawColumnHeader(cache, viewInfo, column);
            };
            CustomDrawTimescaleColumnEventArgs args = new CustomDrawTimescaleColumnEventArgs(cache, viewInfo, column, defaultDraw);
            viewInfo.GanttViewInfo.GanttControl.RaiseCustomDrawTimescaleColumn(args);
            // Default drawing runs only after the event has been raised, so handlers see the args
            // before the column is painted.
            args.DefaultDraw();
        }

        /// <summary>
        /// Left empty, so no focused-row highlight is painted in print.
        /// </summary>
        protected internal override void DrawFocusedRow(GraphicsCache cache, GanttChartViewInfo viewInfo) {
        }
    }
}
