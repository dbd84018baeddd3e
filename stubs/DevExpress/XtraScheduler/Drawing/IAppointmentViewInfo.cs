// Stand-in for what event handlers see of an appointment view info.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Drawing {
	public interface IAppointmentViewInfo : IAppointmentView {
		TimeInterval Interval { get; }
		Resource Resource { get; }
	}
}
