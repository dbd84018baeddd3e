/*
 * Contract for an input handler that takes mouse events together with the tree list hit-test
 * result at the pointer and exposes a Capture flag.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Internal;

namespace DevExpress.XtraGantt.Handler {
    interface IGanttControlHandler {
        bool Capture { get; }
        void OnMouseUp(MouseEventArgs e, ITreeListHitTest hitTest);
        void OnMouseMove(MouseEventArgs e, ITreeListHitTest hitTest);
        void OnMouseDown(MouseEventArgs e, ITreeListHitTest hitTest);
        void OnMouseWheel(MouseWheelScrollClientArgs e, ITreeListHitTest hitTest);
        void OnMouseLeave(MouseEventArgs e);
    }
}
