// Stand-in for DevExpress.XtraScheduler.Services.Internal.IDragDropTestService.
using System;
using System.Drawing;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Services.Internal {
	public interface IDragDropTestService {
		void StartDrag(Appointment appointment);
		void DoDrag(Point location);
		void CommitDrag();
	}
}
