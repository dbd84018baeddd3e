/*
 * Control painter for printing. It plugs in the print chart painter and leaves row focus,
 * indicator and cell focus drawing empty, so none of these screen cues appear on the printed tree.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Painter;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.Utils.DrawingGdiPlus.Animation;
using DevExpress.XtraGantt.Common;
using DevExpress.Utils.Paint;
using DevExpress.XtraGantt.Skins;

namespace DevExpress.XtraGantt.Printing {
    public class GanttControlPrintPainter : GanttControlPainter {
        /// <summary>
        /// Supplies GanttChartPrintPainter, so the chart side uses the print-specific column and
        /// focus drawing.
        /// </summary>
        protected override GanttChartPainter CreateChartPainter() {
            return new GanttChartPrintPainter();
        }

        protected override void DrawRowFocus(RowInfo ri) {
        }

        protected override void DrawIndicator(GraphicsCache cache, IndicatorInfo indicator, TreeListNode node, bool topMost, bool isNode) {
        }

        protected override void DrawCellFocus(CustomDrawNodeCellEventArgs e) {
        }
    }
}
