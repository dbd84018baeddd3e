/*
 * Provides DateTime and TimeSpan arithmetic helpers that clamp results into the DateTime range or
 * keep ordering stable.
 */
using System;
using System.Linq;

namespace DevExpress.XtraGantt.Utils {
    static class DateTimeExtensions {
        public static DateTime AddSafe(this DateTime date, TimeSpan value) {
            // Clamps the offset into [MinValue - date, MaxValue - date] so the sum cannot
            // overflow. For example, with date at MaxValue minus one day and value five days, the
            // result is MaxValue.
            return date + TimeSpanExtensions.Max(TimeSpanExtensions.Min(value, DateTime.MaxValue - date), DateTime.MinValue - date);
        }
        public static DateTimeRange MakeValidRange(this DateTime @this, DateTime dateTime) {
            return new DateTimeRange(Min(@this, dateTime), Max(@this, dateTime));
        }
        public static TimeSpan Multiply(this TimeSpan ts, double multiplier) {
            double intPart = Math.Floor(multiplier);
            if(intPart == 0)
                return TimeSpan.FromTicks((long)(multiplier * ts.Ticks));
            // Rounds the fraction to 15 minus the integer part's decimal digits, which drops
            // double noise. For example, 2.5 times 10 ticks gives intPart 2, precision 15 and
            // fraction 0.5, so the result is 20 + 5 = 25 ticks.
            int precision = Math.Max(0, 15 - (int)Math.Log(Math.Abs(intPart), 10));
            double fractionPart = Math.Round(multiplier - intPart, precision);
            return TimeSpan.FromTicks(ts.Ticks * (long)intPart + (long)(fractionPart * ts.Ticks));
        }
        public static DateTime Max(this DateTime @this, DateTime compareTo) {
            return @this > compareTo ? @this : compareTo;
        }
        public static DateTime Min(this DateTime @this, DateTime compareTo) {
            return @this < compareTo ? @this : compareTo;
        }
    }
}
