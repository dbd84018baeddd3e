// Stand-in for DevExpress.XtraTreeList.Painter.TreeListPainter: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Painter {
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraTreeList.Internal;
    using DevExpress.XtraTreeList.ViewInfo;
    /// <summary>Paints a tree list view info: rows, then column headers.</summary>
    public class TreeListPainter : IDisposable {
        ExpandAnimator expandAnimator;
        protected TreeListViewInfo ViewInfo { get; private set; }
        protected GraphicsCache Cache { get; private set; }
        protected ExpandAnimator ExpandAnimator { get { return expandAnimator ?? (expandAnimator = CreateExpandAnimator()); } }
        protected virtual ExpandAnimator CreateExpandAnimator() { return new ExpandAnimator(); }
        protected virtual ElementPainters CreateElementPainters(PaintLink paintLink) { return new ElementPainters(paintLink); }
        public PaintLink PaintLink { get; private set; }
        public void CreatePaintLink(TreeList treeList) { PaintLink = new PaintLink(treeList.ElementsLookAndFeel); }
        public void DoDraw(TreeListViewInfo viewInfo, GraphicsCache cache) { Draw(viewInfo, cache); }
        public void Draw(TreeListViewInfo viewInfo, GraphicsCache cache) {
            ViewInfo = viewInfo;
            Cache = cache;
            try { DoDrawCore(viewInfo, cache); }
            finally { ViewInfo = null; Cache = null; }
        }
        /// <summary>
        /// Only fills each row's back color, then calls DrawColumns, which paints nothing here,
        /// unlike DevExpress, which also paints cells, lines, indicators and focus.
        /// </summary>
        protected virtual void DoDrawCore(TreeListViewInfo viewInfo, GraphicsCache cache) {
            ViewInfo = viewInfo;
            Cache = cache;
            foreach(RowInfo row in viewInfo.RowsInfo) cache.FillRectangle(row.Appearance.BackColor, row.Bounds);
            DrawColumns();
        }
        protected virtual void DrawColumns() { }
    protected virtual void DrawRowFocus(RowInfo ri) { }
    protected virtual void DrawIndicator(GraphicsCache cache, IndicatorInfo indicator, DevExpress.XtraTreeList.Nodes.TreeListNode node, bool topMost, bool isNode) { }
    protected virtual void DrawCellFocus(CustomDrawNodeCellEventArgs e) { }
        protected void DrawColumn(GraphicsCache cache, ColumnInfo column) {
            if(column?.Appearance != null) cache.FillRectangle(column.Appearance.BackColor, column.Bounds);
        }
        public virtual void Dispose() { expandAnimator = null; }
    }
}
