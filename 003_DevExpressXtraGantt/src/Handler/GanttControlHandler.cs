/*
 * Routes the GanttControl's mouse events among three targets: the splitter handler, the chart
 * handler and this tree-list handler. Each event computes a GanttControlHitInfo at the pointer,
 * and DoAction chooses the target. A handler that captured the mouse on mouse-down wins; otherwise
 * the area under the pointer decides. Moving from one area to another also sends a leave to the
 * handler of the previous area. Through its IGanttControlHandler methods this class is itself a
 * routing target, passing events to the inherited TreeListHandler Core methods; tooltips and
 * disposal are split between tree list and chart the same way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Handler {
    public class GanttControlHandler : TreeListHandler, IGanttControlHandler {
        public static int DefaultMouseHWheelScrollDelta = 40;
        /// <summary>
        /// Hit test of the current tree-list press; non-null means this handler holds capture until
        /// the matching mouse up.
        /// </summary>
        TreeListHitTest capturedHitTest;
        GanttSplitterHandler splitterHandlerCore;
        GanttChartHandler chartHandler;
        GanttControlHitInfo prevHitInfo;

        public GanttControlHandler(GanttControl gantt) : base(gantt) {
            splitterHandlerCore = CreateSplitterHandler();
            chartHandler = CreateChartHandler();
        }

        public bool Capture { get { return capturedHitTest != null; } }
        public GanttControl GanttControl { get { return (GanttControl)TreeList; } }


        protected GanttSplitterHandler SplitterHandler { get { return splitterHandlerCore; } }
        protected GanttChartHandler ChartHandler { get { return chartHandler; } }

        protected virtual GanttSplitterHandler CreateSplitterHandler() {
            return new GanttSplitterHandler(GanttControl);
        }

        protected virtual GanttChartHandler CreateChartHandler() {
            return new GanttChartHandler(GanttControl);
        }

        /// <summary>
        /// After the move is dispatched, the handler of the old area gets OnMouseLeave if the
        /// pointer's area differs from the last move (per CheckHitInfo). For example, moving from
        /// chart to grid clears the chart's hot task.
        /// </summary>
        public sealed override void OnMouseMove(MouseEventArgs e) {
            var hitInfo = GanttControl.CalcHitInfo(e.Location);
            DoAction(hitInfo, (handler, hitTest) => handler.OnMouseMove(e, hitTest));

            if (hitInfo != null && !hitInfo.CheckHitInfo(prevHitInfo)) {
                DoAction(prevHitInfo, (handler, prevHitInfo) => handler.OnMouseLeave(e));
            }
            prevHitInfo = hitInfo;
        }

        public sealed override void OnMouseDown(MouseEventArgs e) {
            var hitInfo = GanttControl.CalcHitInfo(e.Location);
            DoAction(hitInfo, (handler, hitTest) => handler.OnMouseDown(e, hitTest));
        }

        public sealed override void OnMouseUp(MouseEventArgs e) {
            var hitInfo = GanttControl.CalcHitInfo(e.Location);
            DoAction(hitInfo, (handler, hitTest) => handler.OnMouseUp(e, hitTest));
        }

        public sealed override void OnMouseWheel(MouseEventArgs e) {
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Wheel events are routed by hit info like clicks; the chart handler can pass plain wheels
        /// back through OnMouseWheelBase.
        /// </summary>
        protected sealed override void OnMouseWheel(MouseWheelScrollClientArgs e) {
            var hitInfo = GanttControl.CalcHitInfo(e.Location);
            DoAction(hitInfo, (handler, hitTest) => handler.OnMouseWheel(e, hitTest));
        }

        /// <summary>
        /// Runs the base leave, notifies the handler of the last hit area, then forgets it so the
        /// next move starts fresh.
        /// </summary>
        public sealed override void OnMouseLeave(MouseEventArgs e) {
            base.OnMouseLeave(e);
            if(prevHitInfo != null) {
                DoAction(prevHitInfo, (handler, hitTest) => handler.OnMouseLeave(e));
            }
            prevHitInfo = null;
        }

        /// <summary>
        /// Capture is set before base handling and OnMouseUpCore clears it after, so DoAction sends
        /// tree-list events here for the whole press.
        /// </summary>
        protected override void OnMouseDownCore(MouseEventArgs e, TreeListHitTest hitTest) {
            capturedHitTest = hitTest;
            base.OnMouseDownCore(e, hitTest);
        }

        protected override void OnMouseUpCore(MouseEventArgs e, TreeListHitTest hitTest) {
            base.OnMouseUpCore(e, hitTest);
            capturedHitTest = null;
        }

        protected virtual void OnMouseLeaveCore(MouseEventArgs e) {
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Shift+wheel over the tree list moves LeftCoord by 40 pixels (+40 on wheel down, −40 on
        /// wheel up) instead of scrolling rows.
        /// </summary>
        protected virtual void OnMouseWheelCore(MouseWheelScrollClientArgs e, TreeListHitTest hitTest) {
            if((Control.ModifierKeys & Keys.Shift) != 0) {
                int distance = e.Delta < 0 ? DefaultMouseHWheelScrollDelta : -DefaultMouseHWheelScrollDelta;
                this.GanttControl.LeftCoord += distance;
                return;
            }
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Lets the chart handler run the inherited TreeListHandler wheel logic directly, bypassing
        /// the hit-based routing overridden above.
        /// </summary>
        protected internal void OnMouseWheelBase(MouseWheelScrollClientArgs e) {
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// Order of precedence: a captured splitter, then a captured chart, then a captured tree
        /// list gets the event wherever the pointer is; only with no capture does the pointer's
        /// area choose. hitInfo must be non-null, and the tree list gets the shared empty hit test
        /// when its own is null.
        /// </summary>
        void DoAction(GanttControlHitInfo hitInfo, Action<IGanttControlHandler, ITreeListHitTest> action) {
            if (SplitterHandler.Capture) {
                action(SplitterHandler, hitInfo.SplitterHitTest);
                return;
            }
            if (ChartHandler.Capture) {
                action(ChartHandler, hitInfo.ChartHitTest);
                return;
            }
            if (this.Capture) {
                action(this, hitInfo.TreeListHitTest ?? @default);
                return;
            }

            if (hitInfo.InSplitter) {
                action(SplitterHandler, hitInfo.SplitterHitTest);
                return;
            }
            if (hitInfo.InChart) {
                action(ChartHandler, hitInfo.ChartHitTest);
                return;
            }
            action(this, hitInfo.TreeListHitTest ?? @default);
        }

        #region IGanttControlHandler implementation
        void IGanttControlHandler.OnMouseUp(MouseEventArgs e, ITreeListHitTest hitTest) {
            OnMouseUpCore(e, (TreeListHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseMove(MouseEventArgs e, ITreeListHitTest hitTest) {
            OnMouseMoveCore(e, (TreeListHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseDown(MouseEventArgs e, ITreeListHitTest hitTest) {
            OnMouseDownCore(e, (TreeListHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseWheel(MouseWheelScrollClientArgs e, ITreeListHitTest hitTest) {
            OnMouseWheelCore(e, (TreeListHitTest)hitTest);
        }
        void IGanttControlHandler.OnMouseLeave(MouseEventArgs e) {
            OnMouseLeaveCore(e);
        }
        #endregion
        [Browsable(false)]
        [DXBrowsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override TreeListHitTest GetHitTest(Point pt) {
            return TreeList.ViewInfo.GetHitTest(pt);
        }

        /// <summary>
        /// Shared fallback hit test, one for all instances, used when hit info has no tree-list
        /// part.
        /// </summary>
        static TreeListHitTest @default = new TreeListHitTest();

        /// <summary>
        /// Points inside the chart's content bounds get the chart handler's hot-task tooltip;
        /// elsewhere the tree-list tooltip applies.
        /// </summary>
        public override DevExpress.Utils.ToolTipControlInfo GetObjectTipInfo(Point point) {
            if(this.GanttControl.ViewInfo.ChartViewInfo.ContentBounds.Contains(point)) {
                return ChartHandler.GetObjectTipInfo(point);
            }
            return base.GetObjectTipInfo(point);
        }

        /// <summary>
        /// Disposing the chart handler also releases its popup menu.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
            ChartHandler.Dispose();
        }
    }
}
