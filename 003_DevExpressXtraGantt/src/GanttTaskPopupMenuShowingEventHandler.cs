/*
 * Handler signature for the task popup menu showing event.
 */
namespace DevExpress.XtraGantt {
	public delegate void GanttTaskPopupMenuShowingEventHandler(object sender, GanttTaskPopupMenuShowingEventArgs e);
}
