// Stand-in for DevExpress.XtraTreeList.Internal.ExpandAnimationBase: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Internal {
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.ViewInfo;
    /// <summary>An expand or collapse animation: bounds of the moving images and a progress from 0 to 1.</summary>
    public abstract class ExpandAnimationBase {
        public double Progress { get; set; }
        public Rectangle ContentImageBounds { get; set; }
        public Rectangle BottomImageBounds { get; set; }
        public Rectangle AnimationRect { get; set; }
        public Rectangle InvalidateRect { get; set; }
        public Rectangle AnimationTopRect { get; set; }
        public Rectangle AnimationBottomRect { get; set; }
        public Rectangle TopImageBounds { get; set; }
        public Rectangle ContentRect { get; set; }
        public TreeListNode Node { get; private set; }
        protected virtual bool AllowCreateAnimationBitmap { get { return true; } }
        public virtual bool BeforeAnimation(TreeListViewInfo viewInfo, TreeListNode node) {
            Node = node;
            return node != null && viewInfo != null;
        }
        public virtual void PrepareAnimation(TreeListViewInfo viewInfo) {
            Rectangle rows = viewInfo.ViewRects.Rows;
            ContentImageBounds = rows;
            BottomImageBounds = rows;
            AnimationRect = rows;
            AnimationTopRect = TopImageBounds = new Rectangle(rows.X, rows.Y, rows.Width, 0);
            AnimationBottomRect = ContentRect = rows;
        }
        public virtual void AfterAnimation() { Progress = 1; }
        public abstract void Draw(GraphicsCache cache);
        /// <summary>Paints the given rows of the view into the cache.</summary>
        protected void DrawBitmapCore(GraphicsCache cache, TreeListViewInfo viewInfo, Rectangle bounds, int startRow, int endRow, bool drawEmpty) {
            // Only fills each row with its back color and leaves bounds and drawEmpty unused,
            // unlike DevExpress, which draws the rows' content.
            for(int i = Math.Max(0, startRow); i <= endRow && i < viewInfo.RowsInfo.Count; i++) {
                RowInfo row = viewInfo.RowsInfo[i];
                cache.FillRectangle(row.Appearance.BackColor, row.Bounds);
            }
        }
    }
}
