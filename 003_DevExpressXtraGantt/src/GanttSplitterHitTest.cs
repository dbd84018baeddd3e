/*
 * Splitter hit-test marker with no data; GanttControlHitInfo only checks it for null.
 */
namespace DevExpress.XtraGantt {
    using DevExpress.XtraTreeList.Internal;

    public class GanttSplitterHitTest : ITreeListHitTest {
    }
}
