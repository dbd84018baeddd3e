/*
 * Timescale ruler calculator whose visible dates always run from the chart view info's StartDate
 * to its FinishDate.
 */
using System;

namespace DevExpress.XtraGantt.ViewInfo {
    public class PrintTimescaleRulerCalculator : TimescaleRulerCalculator {
        public PrintTimescaleRulerCalculator(GanttChartViewInfo viewInfo) : base(viewInfo) { }
        protected internal override DateTime GetStartVisibleDate() {
            return ViewInfo.StartDate;
        }
        protected internal override DateTime GetFinishVisibleDate() {
            return ViewInfo.FinishDate;
        }
    }
}
