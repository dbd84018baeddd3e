/*
 * Compares TimeSpans by ticks for DateTimeExtensions.AddSafe's clamping. On equal ticks, both Max
 * and Min return compareTo.
 */
using System;
namespace DevExpress.XtraGantt.Utils {
    static class TimeSpanExtensions {
        public static TimeSpan Max(this TimeSpan ts, TimeSpan compareTo) {
            return ts.Ticks > compareTo.Ticks ? ts : compareTo;
        }
        public static TimeSpan Min(this TimeSpan ts, TimeSpan compareTo) {
            return ts.Ticks < compareTo.Ticks ? ts : compareTo;
        }
    }
}
