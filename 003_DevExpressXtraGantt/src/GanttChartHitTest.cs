/*
 * Chart-area hit-test result holding the chart item found; Empty is one shared static instance.
 */
namespace DevExpress.XtraGantt {
    using DevExpress.XtraGantt.Chart;
    using DevExpress.XtraTreeList.Internal;

    public class GanttChartHitTest : ITreeListHitTest {
        public static GanttChartHitTest Empty = new GanttChartHitTest();

        public GanttChartItemInfo ItemInfo { get; set; }
    }
}
