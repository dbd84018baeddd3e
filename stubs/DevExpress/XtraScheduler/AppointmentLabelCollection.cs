// Stand-in for the label collection: labels looked up by id.
using System;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.XtraScheduler {
	public class AppointmentLabelCollection : List<IAppointmentLabel> {
		public IAppointmentLabel GetById(object id) { return this.FirstOrDefault(l => Equals(l.Id, id)) ?? this.FirstOrDefault(); }
	}
}
