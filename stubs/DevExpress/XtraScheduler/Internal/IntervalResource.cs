// Stand-in for an interval of one resource.
using System;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Internal.Implementations;
namespace DevExpress.XtraScheduler.Internal {
	public class IntervalResource : IntervalObject {
		public IntervalResource(TimeInterval interval, Resource resource) : base(interval) { Resource = resource; }
		public Resource Resource { get; private set; }
		public override bool Accepts(Appointment appointment) { return Resource == null || ResourceBase.IsEmptyResourceId(Resource.Id) || Equals(appointment.ResourceId, Resource.Id) || appointment.ResourceIds.Contains(Resource.Id); }
	}
}
