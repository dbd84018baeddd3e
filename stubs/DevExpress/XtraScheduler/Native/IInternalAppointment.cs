// Stand-in for DevExpress.XtraScheduler.Native.IInternalAppointment.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public interface IInternalAppointment {
		TimeInterval CreateInterval();
	}
}
