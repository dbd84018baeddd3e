// Stand-in for DevExpress.XtraScheduler.Native.TimeZoneHelper: converts storage times to the client's time zone.
using System;
using DevExpress.XtraScheduler;
namespace DevExpress.XtraScheduler.Native {
	public class TimeZoneHelper {
		public TimeZoneHelper() : this(TimeZoneInfo.Local, TimeZoneInfo.Local) { }
		public TimeZoneHelper(TimeZoneInfo storageTimeZone, TimeZoneInfo clientTimeZone) { StorageTimeZone = storageTimeZone; ClientTimeZone = clientTimeZone; }
		public TimeZoneInfo StorageTimeZone { get; private set; }
		public TimeZoneInfo ClientTimeZone { get; private set; }
		public DateTime ToClientTime(DateTime date) {
			if (StorageTimeZone.Id == ClientTimeZone.Id) return date;
			return TimeZoneInfo.ConvertTime(DateTime.SpecifyKind(date, DateTimeKind.Unspecified), StorageTimeZone, ClientTimeZone);
		}
		public TimeInterval ToClientTime(TimeInterval interval, bool allowEmpty) {
			return new TimeInterval(ToClientTime(interval.Start), ToClientTime(interval.End));
		}
	}
}
