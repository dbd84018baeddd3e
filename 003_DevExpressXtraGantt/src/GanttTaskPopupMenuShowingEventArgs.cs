/*
 * Cancelable arguments raised before a task's popup menu shows; Items exposes the menu's entries
 * for editing while the menu itself stays private.
 */
namespace DevExpress.XtraGantt {
    using System.ComponentModel;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraGantt.Chart.Item.Task;
    using DevExpress.XtraGantt.Handler;

    public class GanttTaskPopupMenuShowingEventArgs : CancelEventArgs{
        public GanttTaskPopupMenuShowingEventArgs(GanttChartTaskInfo taskInfo, GanttPopupMenu popupMenu) {
            this.Info = taskInfo;
            this.PopupMenu = popupMenu;
        }
        public GanttControlNode Node { get { return Info.Node; } }
        public GanttChartTaskInfo Info { get; private set; }
        private GanttPopupMenu PopupMenu { get; set; }
        /// <summary>
        /// Casts Menu to DXSubMenuItem on each read, throwing InvalidCastException for any other
        /// menu type.
        /// </summary>
        public DXMenuItemCollection Items { get { return ((DXSubMenuItem)PopupMenu.Menu).Items; } }
    }
}
