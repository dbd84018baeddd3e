/*
 * Lets the user drag the splitter between tree list and chart. When OptionsSplitter.AllowResize is
 * on, a press captures the mouse and shows a thin overlay window at the splitter. Moves reposition
 * only the overlay; the release writes the new position to GanttControl.SplitterPosition and
 * destroys the overlay. Positions are kept as client x, so right-to-left layouts convert with
 * Width minus SplitterPosition at the start and end of a drag. The explicit interface methods cast
 * routed hit tests to the splitter-specific overloads.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGantt.Internal;
using DevExpress.XtraTreeList;
using DevExpress.Utils.Win;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Handler {
    public class GanttSplitterHandler : IGanttControlHandler {
        /// <summary>
        /// One pixel on each side: the overlay sits 1 pixel left of the splitter x and is the
        /// splitter thickness plus 2 wide.
        /// </summary>
        Padding splitterWindowPadding = new Padding(1, 0, 1, 0);

        /// <summary>
        /// Client x previewed by the overlay; written to the control only in EndResize.
        /// </summary>
        int newSplitterPosition;
        /// <summary>
        /// Mouse X at the press; each move is measured as an offset from it.
        /// </summary>
        int lastMousePosition;
        GanttControl ganttControlCore;
        GanttSplitterOverlay splitterWindow;
        /// <summary>
        /// Non-zero while dragging; BeginResize returns early when it is set, so a second press
        /// cannot restart the drag.
        /// </summary>
        int resizing;

        public GanttSplitterHandler(GanttControl ganttControl) {
            ganttControlCore = ganttControl;
        }
        public bool Capture { get; private set; }
        protected bool IsResizing { get { return resizing > 0; } }
        protected GanttControl GanttControl { get { return ganttControlCore; } }
        protected GanttControlViewInfo GanttViewInfo { get { return ganttControlCore.ViewInfo; } }
        protected GanttSplitterViewInfo SplitterViewInfo { get { return ganttControlCore.ViewInfo.SplitterViewInfo; } }

        protected GanttSplitterOverlay SplitterWindow { get { return splitterWindow; } }
        protected void BeginResize(MouseEventArgs e) {
            if (resizing > 0) return;
            resizing++;
            lastMousePosition = e.X;
            // In right-to-left layouts SplitterPosition counts from the right edge, so width 800
            // and SplitterPosition 300 give client x 500.
            newSplitterPosition = GanttControl.IsRightToLeft ? GanttControl.Width - GanttControl.SplitterPosition : GanttControl.SplitterPosition;
            ShowSplitter(new Point(newSplitterPosition - splitterWindowPadding.Left, SplitterViewInfo.Bounds.Y));
        }
        protected void EndResize(MouseEventArgs e) {
            resizing = 0;
            GanttControl.SplitterPosition = GanttControl.IsRightToLeft ? GanttControl.Width - newSplitterPosition : newSplitterPosition;
            HideSplitter();
        }
        private void Resize(MouseEventArgs e) {
            if (!IsResizing) return;
            int newSplitterPosition = GetSplitterPositionResized(e.X);
            this.newSplitterPosition = newSplitterPosition;
            ShowSplitter(new Point(newSplitterPosition - splitterWindowPadding.Left, SplitterViewInfo.Bounds.Y));
        }

        /// <summary>
        /// The offset from the press point is added to SplitterPosition, which does not change
        /// until EndResize. Press at X 300, move to 350, splitter at 300 gives 350, which
        /// ValidateSplitterPosition then checks.
        /// </summary>
        private int GetSplitterPositionResized(int x) {
            int result = x - lastMousePosition;
            int pos = GanttControl.IsRightToLeft ? GanttControl.Width - GanttControl.SplitterPosition + result : GanttControl.SplitterPosition + result;
            return GanttControl.ValidateSplitterPosition(pos);
        }

        public void OnMouseDown(MouseEventArgs e, GanttSplitterHitTest hitTest) {
            OnMouseDownCore(e, hitTest);
        }
        /// <summary>
        /// Without AllowResize the press is ignored and Capture stays false, so later events are
        /// routed by pointer area again.
        /// </summary>
        protected virtual void OnMouseDownCore(MouseEventArgs e, GanttSplitterHitTest hitTest) {
            if (!GanttControl.OptionsSplitter.AllowResize) return;
            Cursor.Current = Cursors.SizeWE;
            this.Capture = true;
            BeginResize(e);
        }
        public void OnMouseMove(MouseEventArgs e, GanttSplitterHitTest hitTest) {
            OnMouseMoveCore(e, hitTest);
        }
        protected virtual void OnMouseMoveCore(MouseEventArgs e, GanttSplitterHitTest hitTest) {
            if (!GanttControl.OptionsSplitter.AllowResize) return;
            Cursor.Current = Cursors.SizeWE;
            Resize(e);
        }
        public void OnMouseUp(MouseEventArgs e, GanttSplitterHitTest hitTest) {
            OnMouseUpCore(e, hitTest);
        }
        /// <summary>
        /// Acts only after a real drag: the position is written, then the cursor resets and capture
        /// ends.
        /// </summary>
        protected virtual void OnMouseUpCore(MouseEventArgs e, GanttSplitterHitTest hitTest) {
            if (!IsResizing) return;
            EndResize(e);
            Cursor.Current = Cursors.Default;
            this.Capture = false;
        }
        public void OnMouseLeave(MouseEventArgs e) {
            OnMouseLeaveCore(e);
        }
        protected virtual void OnMouseLeaveCore(MouseEventArgs e) {
            Cursor.Current = Cursors.Default;
        }
        public void OnMouseWheel(MouseWheelScrollClientArgs e, GanttSplitterHitTest hitTest) {
            OnMouseWheelCore(e, hitTest);
        }
        /// <summary>
        /// Wheel input over the splitter is ignored.
        /// </summary>
        protected virtual void OnMouseWheelCore(MouseWheelScrollClientArgs e, GanttSplitterHitTest hitTest) {

        }
        void IGanttControlHandler.OnMouseUp(MouseEventArgs e, ITreeListHitTest hitTest) {
            OnMouseUpCore(e, (GanttSplitterHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseMove(MouseEventArgs e, ITreeListHitTest hitTest) {
            OnMouseMoveCore(e, (GanttSplitterHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseDown(MouseEventArgs e, ITreeListHitTest hitTest) {
            OnMouseDownCore(e, (GanttSplitterHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseWheel(MouseWheelScrollClientArgs e, ITreeListHitTest hitTest) {
            OnMouseWheelCore(e, (GanttSplitterHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseLeave(MouseEventArgs e) {
            OnMouseLeaveCore(e);
        }
        private void ShowSplitter(Point location) {
            EnsureSplitterCreated();
            SplitterWindow.Show(GanttControl.PointToScreen(location));
        }

        /// <summary>
        /// A new overlay object is built after each HideSplitter. Its window is created and sized
        /// only when the control's handle and form exist, taking its height from the splitter
        /// bounds at that time.
        /// </summary>
        private void EnsureSplitterCreated() {
            if (splitterWindow == null) splitterWindow = new GanttSplitterOverlay(GanttControl);
            if (GanttControl != null && GanttControl.IsHandleCreated && GanttControl.FormIsCreated() && !splitterWindow.IsCreated) {
                splitterWindow.Create(GanttControl);
                splitterWindow.Size = new Size(GanttControl.OptionsSplitter.SplitterThickness + splitterWindowPadding.Horizontal, SplitterViewInfo.Bounds.Height);
                splitterWindow.Invalidate();
            }
        }
        /// <summary>
        /// Destroying the handle and dropping the reference makes the next drag build a fresh
        /// overlay with the current thickness and height.
        /// </summary>
        private void HideSplitter() {
            if (splitterWindow != null) {
                splitterWindow.Hide();
                splitterWindow.DestroyHandle();
                splitterWindow = null;
            }
        }
    }
}
