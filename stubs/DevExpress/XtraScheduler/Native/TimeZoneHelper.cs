// Stand-in for DevExpress.XtraScheduler.Native.TimeZoneHelper: converts storage times to the client's time zone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Commands;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Paint;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Internal;
using DevExpress.XtraScheduler.Internal.Implementations;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Operations;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Internal;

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
