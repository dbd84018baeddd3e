// Stand-in for DevExpress.XtraTreeList.Handler.TreeListHandler: the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraTreeList.Handler {
    using DevExpress.Utils;
    public class TreeListHandler : IDisposable {
        public TreeListHandler(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public virtual void OnMouseMove(MouseEventArgs e) { OnMouseMoveCore(e, GetHitTest(e.Location)); }
        public virtual void OnMouseDown(MouseEventArgs e) { OnMouseDownCore(e, GetHitTest(e.Location)); }
        public virtual void OnMouseUp(MouseEventArgs e) { OnMouseUpCore(e, GetHitTest(e.Location)); }
        public virtual void OnMouseLeave(MouseEventArgs e) { }
        public virtual void OnMouseWheel(MouseEventArgs e) { OnMouseWheel(new MouseWheelScrollClientArgs(e)); }
        protected virtual void OnMouseWheel(MouseWheelScrollClientArgs e) {
            TreeList.TopVisibleNodeIndex = Math.Max(0, TreeList.TopVisibleNodeIndex - Math.Sign(e.Delta));
            TreeList.Invalidate();
        }
        protected virtual void OnMouseMoveCore(MouseEventArgs e, TreeListHitTest hitTest) { }
        protected virtual void OnMouseDownCore(MouseEventArgs e, TreeListHitTest hitTest) {
            // A mouse down here only focuses the hit node and repaints, unlike DevExpress, where
            // it also handles expand buttons, check boxes and editors.
            if(hitTest?.Node != null) { TreeList.FocusedNode = hitTest.Node; TreeList.Invalidate(); }
        }
        protected virtual void OnMouseUpCore(MouseEventArgs e, TreeListHitTest hitTest) { }
        public virtual TreeListHitTest GetHitTest(Point pt) { return TreeList.ViewInfo.GetHitTest(pt); }
        public virtual ToolTipControlInfo GetObjectTipInfo(Point point) { return null; }
        public virtual void Dispose() { }
    }
}
