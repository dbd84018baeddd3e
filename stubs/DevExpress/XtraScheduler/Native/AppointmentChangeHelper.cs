// Stand-in for the helper that commits a drag.
using System;
namespace DevExpress.XtraScheduler.Native {
	public class AppointmentChangeHelper {
		public System.Windows.Forms.DragDropEffects LastCommittedEffect { get; private set; }
		public void CommitDrag(System.Windows.Forms.DragDropEffects effect, bool copy, object args) { LastCommittedEffect = effect; }
	}
}
