// Stand-in for DevExpress.XtraScheduler.Appointment: a stored appointment with the properties the parts read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraScheduler.Native;
namespace DevExpress.XtraScheduler {
	/// <summary>
	/// DevExpress defines Appointment as an interface, made through the storage; this stub is a
	/// plain class built with its own constructors.
	/// </summary>
	public class Appointment : IInternalAppointment {
		public Appointment() : this(DateTime.Today, DateTime.Today.AddHours(1)) { }
		public Appointment(DateTime start, DateTime end) { Start = start; End = end; ResourceIds = new List<object>(); Type = AppointmentType.Normal; }
		public Appointment(DateTime start, DateTime end, string subject) : this(start, end) { Subject = subject; }
		public object Id { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public string Subject { get; set; }
		public string Description { get; set; }
		public AppointmentType Type { get; set; }
		public object StatusKey { get; set; }
		public object LabelKey { get; set; }
		public object ResourceId { get; set; }
		public List<object> ResourceIds { get; private set; }
		public bool HasReminder { get; set; }
		public bool IsRecurring { get { return Type == AppointmentType.Occurrence || Type == AppointmentType.Pattern || Type == AppointmentType.ChangedOccurrence; } }
		public bool AllDay { get; set; }
		public bool SameDay { get { return Start.Date == End.Date || (End == Start.Date.AddDays(1) && !AllDay); } }
		TimeInterval IInternalAppointment.CreateInterval() { return new TimeInterval(Start, End); }
		public override string ToString() { return Subject ?? base.ToString(); }
	}
}
