/*
 * Converts hours, minutes and spans to ticks; the int inputs are multiplied by long constants, so
 * large counts do not overflow int.
 */
using System;

namespace DevExpress.XtraGantt.Internal.Helpers {
	public static class GanttTimeSpanHelper {
		public static long TimeSpanToTicks(TimeSpan span) {
			return span.Ticks;
		}
		public static long HoursToTicks(int hours) {
			return hours * 36000000000;
		}
		public static long MinutesToTicks(int minutes) {
			return minutes * 600000000L;
		}
		public static long TicksPerDay { get { return 864000000000; } }
	}
}
