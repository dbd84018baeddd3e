/*
 * Combines the tree-list, chart and splitter hit-test results for a point; each In flag is true
 * when its result is non-null.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGantt.Internal.Helpers;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGantt {
    public class GanttControlHitInfo {
        public TreeListHitTest TreeListHitTest { get; set; }
        public GanttChartHitTest ChartHitTest { get; set; }
        public GanttSplitterHitTest SplitterHitTest { get; set; }
        public bool InTreeList { get { return !object.ReferenceEquals(TreeListHitTest, null); } }
        public bool InChart { get { return ChartHitTest != null; } }
        public bool InSplitter { get { return SplitterHitTest != null; } }
        /// <summary>
        /// Checks whether another hit info falls in the same region as this one, testing the tree
        /// list, then the chart, then the splitter; a null argument counts as a match.
        /// </summary>
        internal bool CheckHitInfo(GanttControlHitInfo hitInfo) {
            if(hitInfo == null) return true;
            if(InTreeList) return hitInfo.InTreeList;
            if(InChart) return hitInfo.InChart;
            return hitInfo.InSplitter;
        }
    }
}
