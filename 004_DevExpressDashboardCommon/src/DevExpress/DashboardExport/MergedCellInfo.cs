/*
 * Plain holder pairing a merged cell's text and merge index with its printing brick and multi-part
 * key.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.DashboardExport {
    public class MergedCellInfo {
        public string Text { get; set; }
        public int MergeIndex { get; set; }
        public VisualBrick Brick { get; set; }
        public MultiKey MultiKey { get; set; }
    }
}
