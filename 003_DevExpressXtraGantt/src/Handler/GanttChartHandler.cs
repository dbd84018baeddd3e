/*
 * Handles mouse input over the chart area of a GanttControl. From hit tests it tracks a hot item
 * (under the pointer) and a pressed item, sets their ObjectState, and repaints only the chart
 * rectangle when they change. A press sets Capture, which GanttControlHandler.DoAction uses to
 * keep routing events here until release; while captured, hot changes are recorded but not
 * painted. Releasing the right button over the task that was pressed opens a popup menu created on
 * first use. The wheel zooms, scrolls sideways or falls back to tree-list scrolling, and the hot
 * task also supplies tooltips.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.DPI;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Internal;
using DevExpress.XtraGantt.Scrolling;
using DevExpress.XtraGantt.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraGantt.Chart;
using DevExpress.XtraGantt.Chart.Item;
using DevExpress.XtraGantt.Chart.Item.Task;

namespace DevExpress.XtraGantt.Handler {
    public class GanttChartHandler : IGanttControlHandler, IMouseWheelScrollClient, IDisposable {
        /// <summary>
        /// Pixel step for one horizontal wheel notch when the event gives no pixel distance; it is
        /// a public static field, so changing it affects every handler.
        /// </summary>
        public static int DefaultMouseHWheelScrollDelta = 40;
        /// <summary>
        /// Turns wheel delta into a zoom multiplier: a delta of 120 gives 1 + 120 × 0.0015 = 1.18,
        /// and −120 gives 0.82.
        /// </summary>
        private static readonly double MouseZoomDeltaFactor = 0.0015;
        GanttControl ganttControlCore;
        GanttPopupMenu popupMenu;

        public GanttChartHandler(GanttControl ganttControl) {
            this.ganttControlCore = ganttControl;
            this.HotInfo = GanttChartHitTest.Empty;
            this.PressedInfo = GanttChartHitTest.Empty;
        }
        public bool Capture { get; private set; }
        protected internal GanttControl GanttControl { get { return ganttControlCore; } }
        public virtual void OnMouseMove(MouseEventArgs e, ITreeListHitTest hitTest) {
            this.GanttControl.ScrollInfo.OnAction(ScrollNotifyAction.MouseMove);
            CheckHotItem((GanttChartHitTest)hitTest);
        }
        /// <summary>
        /// A null hit test leaves the hot state untouched. While the mouse is captured the new hot
        /// item is stored, but states and repaint are skipped so the pressed item keeps its look.
        /// </summary>
        void CheckHotItem(GanttChartHitTest hitTest) {
            if (hitTest == null) return;

            var prevInfo = HotInfo.ItemInfo;
            this.HotInfo = hitTest ?? GanttChartHitTest.Empty;

            if (!this.Capture && prevInfo != HotInfo.ItemInfo) {
                OnHotItemChanged(prevInfo, HotInfo.ItemInfo);
            }
        }
        void SetItemState(GanttChartItemInfo itemInfo, ObjectState state) {
            if (itemInfo != null) itemInfo.State = state;
        }
        /// <summary>
        /// Either argument may be null when the pointer enters or leaves empty chart space;
        /// SetItemState skips nulls.
        /// </summary>
        void OnHotItemChanged(GanttChartItemInfo prev, GanttChartItemInfo current) {
            SetItemState(prev, ObjectState.Normal);
            SetItemState(current, ObjectState.Hot);

            InvalidateChart();
        }
        void InvalidateChart() {
            GanttControl.Invalidate(GanttControl.ViewInfo.GanttViewRects.ChartRect);
        }

        /// <summary>
        /// Pressed state is cleared first so the item returns to Normal. The menu opens only for a
        /// right-button release over the same item that was pressed, and only if it is a task.
        /// Capture ends wherever the button went up.
        /// </summary>
        public virtual void OnMouseUp(MouseEventArgs e, ITreeListHitTest hitTest) {
            var pressedChartItem = PressedInfo.ItemInfo;
            PressedInfo = GanttChartHitTest.Empty;

            if (pressedChartItem != null) {
                OnPressedItemChanged(pressedChartItem, null);
                if (pressedChartItem == this.HotInfo.ItemInfo && e.Button == MouseButtons.Right) {
                    GanttChartTaskInfo taskInfo = pressedChartItem as GanttChartTaskInfo;
                    if(taskInfo != null)
                        PopupMenu.Show(e.Location, taskInfo);
                }                
            }
            this.Capture = false;
        }
        /// <summary>
        /// Sets the pressed info and Capture even when no item was hit, so a drag that starts on
        /// empty chart space keeps routing here until mouse up.
        /// </summary>
        public virtual void OnMouseDown(MouseEventArgs e, ITreeListHitTest hitTest) {
            GanttChartHitTest gch = (GanttChartHitTest)hitTest;
            PressedInfo = gch;
            if (PressedInfo.ItemInfo != null) {
                OnPressedItemChanged(null, PressedInfo.ItemInfo);
            }
            this.Capture = true;
        }
        /// <summary>
        /// Re-applies Hot to the hovered item when it differs from the pressed one, so it stays
        /// highlighted after the state changes above.
        /// </summary>
        void OnPressedItemChanged(GanttChartItemInfo prev, GanttChartItemInfo current) {
            SetItemState(prev, ObjectState.Normal);
            SetItemState(current, ObjectState.Pressed);

            if (HotInfo.ItemInfo != current)
                SetItemState(HotInfo.ItemInfo, ObjectState.Hot);

            InvalidateChart();
        }
        /// <summary>
        /// Hot state is cleared visually only when not captured, so a pressed item keeps its
        /// Pressed state during a drag.
        /// </summary>
        public virtual void OnMouseLeave(MouseEventArgs e) {
            var prevInfo = HotInfo.ItemInfo;
            this.HotInfo = GanttChartHitTest.Empty;
            if (!this.Capture && prevInfo != null)
                OnHotItemChanged(prevInfo, null);
        }

        protected internal GanttChartHitTest HotInfo { get; private set; }
        protected internal GanttChartHitTest PressedInfo { get; private set; }

        /// <summary>
        /// Ctrl+wheel changes the zoom factor, passing the pointer X. A horizontal wheel or
        /// Shift+wheel scrolls the chart sideways. Any other wheel goes to the tree-list scrolling
        /// in GanttControlHandler. Horizontal wheels use their pixel distance when reported,
        /// otherwise ±40. With Shift, wheel down (negative delta) moves +40 and wheel up moves −40.
        /// </summary>
        public virtual void OnMouseWheel(MouseWheelScrollClientArgs e, ITreeListHitTest hitTest) {
            GanttChartHitTest gch = (GanttChartHitTest)hitTest;
            CheckHotItem(gch);
            if ((Control.ModifierKeys & Keys.Control) != 0) {
                this.GanttControl.ViewInfo.ChartViewInfo.UpdateZoomFactor(e.X, 1.0 + e.Delta * MouseZoomDeltaFactor);
                return;
            }
            if (e.Horizontal || (Control.ModifierKeys & Keys.Shift) != 0) {
                int distance;
                if (e.Horizontal) {
                    distance = e.InPixels ? e.Distance : e.Distance < 0 ? -DefaultMouseHWheelScrollDelta : DefaultMouseHWheelScrollDelta;
                } else {
                    distance = e.Delta < 0 ? DefaultMouseHWheelScrollDelta : -DefaultMouseHWheelScrollDelta;
                }
                DoHorizontalScroll(distance);
                return;
            }
            GanttControl.Handler.OnMouseWheelBase(e);
        }
        /// <summary>
        /// Clamps the result to the scroll bar's range. For example, Value 990, Maximum 1000 and
        /// distance 40 give 1030, so Value becomes 1000. When the horizontal scroll bar is hidden,
        /// nothing happens.
        /// </summary>
        protected void DoHorizontalScroll(int distance) {
            if (GanttControl.IsHScrollBarVisible) {
                var hScroll = GanttControl.ScrollInfo.ChartHScroll;
                var newValue = hScroll.Value + distance;
                if (newValue > hScroll.Maximum) {
                    hScroll.Value = hScroll.Maximum;
                    return;
                }
                if (newValue < hScroll.Minimum) {
                    hScroll.Value = hScroll.Minimum;
                    return;
                }
                hScroll.Value = newValue;
            }
        }

        /// <summary>
        /// Horizontal wheel scrolling is always in pixels; vertical follows the control's
        /// pixel-scrolling setting.
        /// </summary>
        bool IMouseWheelScrollClient.PixelModeHorz {
            get { return true; }
        }
        bool IMouseWheelScrollClient.PixelModeVert {
            get { return GanttControl.IsPixelScrolling; }
        }
        /// <summary>
        /// Forwards through IGanttControlHandler with a new empty TreeListHitTest; on a
        /// GanttControlHandler this reaches OnMouseWheelCore, the tree-list wheel path. Does
        /// nothing when the control has no handler.
        /// </summary>
        void IMouseWheelScrollClient.OnMouseWheel(MouseWheelScrollClientArgs e) {
            IGanttControlHandler handler = GanttControl.Handler;
            if (handler != null)
                handler.OnMouseWheel(e, new TreeListHitTest());
        }

        /// <summary>
        /// The tip comes from the hot item rather than the point, and non-task items give null.
        /// Handlers of TaskToolTipShowing may set Text and SuperTip before the info is built.
        /// </summary>
        protected internal virtual ToolTipControlInfo GetObjectTipInfo(Point point) {
            GanttChartTaskInfo taskInfo = HotInfo.ItemInfo as GanttChartTaskInfo;
            if(taskInfo == null)
                return null;
            GanttTaskToolTipShowingEventArgs e = new GanttTaskToolTipShowingEventArgs(taskInfo);
            GanttControl.RaiseTaskToolTipShowing(e);
            return new ToolTipControlInfo(taskInfo, e.Text) { Object = taskInfo, ForcedShow = DefaultBoolean.Default, SuperTip = e.SuperTip };
        }

        /// <summary>
        /// Created on the first right-click on a task and kept until Dispose.
        /// </summary>
        GanttPopupMenu PopupMenu {
            get {
                if(popupMenu == null)
                    popupMenu = new GanttPopupMenu(this);
                return popupMenu;
            }
        }

        #region IDisposable implementation

        public void Dispose() {
            if (popupMenu != null) {
                popupMenu.Dispose();
                popupMenu = null;
            }
        }
        #endregion
    }
    public class GanttPopupMenu : IDisposable {

        public GanttPopupMenu(GanttChartHandler handler) {
            this.Handler = handler;
            this.Menu = CreateDXPopupMenu();
        }

        protected virtual DXPopupMenu CreateDXPopupMenu() {
            return new DXPopupMenu((ScaleHelper)null);
        }

        public DXPopupMenu Menu { get; private set; }

        GanttChartHandler Handler { get; set; }
        GanttControl GanttControl { get { return Handler.GanttControl; } }

        /// <summary>
        /// Items are cleared before TaskPopupMenuShowing is raised, so event handlers fill the menu
        /// for this task. The menu stays hidden if the raise call returns true or no items were
        /// added.
        /// </summary>
        public void Show(Point position, GanttChartTaskInfo taskInfo) {
            if (Menu == null) return;

            var e = new GanttTaskPopupMenuShowingEventArgs(taskInfo, this);
            PopulatePopupMenu(taskInfo);

            if (GanttControl.RaiseTaskPopupMenuShowing(e) || Menu.Items.Count == 0) return;
            Menu.EnsureMenuDPI(GanttControl.ScaleDPI);
            Menu.ShowPopup(this.GanttControl, position);
        }

        void PopulatePopupMenu(GanttChartTaskInfo taskInfo) {
            Menu.Items.Clear();
        }

        /// <summary>
        /// After this, Menu is null and Show returns at once.
        /// </summary>
        public void Dispose() {
            if(Menu != null) {
                Menu.Dispose();
                Menu = null;
            }
        }
    }
}
