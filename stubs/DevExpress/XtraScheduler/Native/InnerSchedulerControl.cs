// Stand-in for the scheduler's inner control: owner, selection, active view, services.
using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public class InnerSchedulerControl : ISchedulerControlChangeTarget {
		readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
		public InnerSchedulerControl(object owner) { Owner = owner; Selection = new SchedulerViewSelection(); SelectedAppointments = new AppointmentBaseCollection(); }
		public object Owner { get; private set; }
		public SchedulerViewSelection Selection { get; private set; }
		public AppointmentBaseCollection SelectedAppointments { get; private set; }
		public InnerSchedulerViewBase ActiveView { get; set; }
		public int StateIdentity { get; private set; }
		public void UpdateStateIdentity() { StateIdentity++; }
		public void AddService<T>(T service) { services[typeof(T)] = service; }
		public T GetService<T>() { object s; return services.TryGetValue(typeof(T), out s) ? (T)s : default(T); }
	}
}
