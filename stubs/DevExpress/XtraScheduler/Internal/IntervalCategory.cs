// Stand-in for an interval of one resource category.
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Internal {
	public class IntervalCategory : IntervalObject {
		public IntervalCategory(TimeInterval interval, ResourceCategory category) : base(interval) { Category = category; }
		public ResourceCategory Category { get; private set; }
		public override bool Accepts(Appointment appointment) { return Category.Resources.Any(r => Equals(appointment.ResourceId, r.Id) || appointment.ResourceIds.Contains(r.Id)); }
	}
}
