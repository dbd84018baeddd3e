/*
 * Chart view info for printing. It lays out from row 0 with no scroll indent and borrows its zoom
 * from the on-screen chart. Items are built through GanttChartPrintItemsInfoCreator, and
 * assignments to ZoomFactor are discarded.
 */
using DevExpress.XtraGantt.Painter;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraGantt.Scheduling;
using DevExpress.XtraTreeList.ViewInfo;
using DevExpress.XtraGantt.Skins;
using DevExpress.XtraGantt.Chart.Item.Dependency;

namespace DevExpress.XtraGantt.Printing {
    public class GanttChartPrintViewInfo : GanttChartViewInfo {
        public GanttChartPrintViewInfo(GanttControlViewInfo viewInfo) : base(viewInfo) {
        }

        protected override TimescaleRulerCalculator CreateRulerCalculator() {
            return new PrintTimescaleRulerCalculator(this);
        }

        protected override int GetScrollIndent() {
            return 0;
        }

        public override double ZoomFactor {
            // Reads the zoom of the control's live chart view info, so the printout uses the scale
            // shown on screen. The setter ignores any value.
            get { return GanttViewInfo.GanttControl.ViewInfo.ChartViewInfo.ZoomFactor; }
            set { }
        }

        /// <summary>
        /// The top row index is 0, so layout starts at the first row no matter how the control is
        /// scrolled.
        /// </summary>
        protected internal override int GetControlTopRowIndex() {
            return 0;
        }

        /// <summary>
        /// Returns true for each dependency info it receives.
        /// </summary>
        internal override bool ProcessDependency(GanttTaskDependencyInfo info) {
            return true;
        }

        protected override GanttChartItemsInfoCreator SetItemsInfoCreatorCore() {
            return new GanttChartPrintItemsInfoCreator(this);
        }
    }

}
