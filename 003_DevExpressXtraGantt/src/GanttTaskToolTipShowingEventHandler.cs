/*
 * Handler signature for the task tooltip showing event.
 */
namespace DevExpress.XtraGantt {
	public delegate void GanttTaskToolTipShowingEventHandler(object sender, GanttTaskToolTipShowingEventArgs e);
}
