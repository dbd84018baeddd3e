/*
 * Supplies hour-level ruler formats. The short format comes from a localized string, or else from
 * the culture's short time pattern reduced to hour, AM/PM and space characters. The long format
 * prefixes the day long format. The long width is the sum of the day long-format width, a
 * separator and the short width.
 */
using System;
using System.Linq;

using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
	public class GanttHourDisplayFormat : GanttDisplayFormat {
		static readonly char[] HourFormatChars = new char[] { 'H', 'h', ' ', 't' };
		public GanttHourDisplayFormat(GanttChartViewInfo viewInfo)
			: base(viewInfo) {
		}
		protected override int CalcLongFormatWidth(GraphicsCache cache) {
			GanttDayDisplayFormat format = ViewInfo.RulerCalculator.DateTimeFormatHelper.DayFormat;
			return format.GetLongFormatWidth(cache)
				+ Appearance.CalcTextSizeInt(cache, ", ", 0).Width
				+ GetFormatWidth(cache);
		}
		protected override string CreateFormat() {
			string format = GetLocalizedString(GanttStringId.HourFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			// For example, "h:mm tt" keeps "h tt".
			return new string(FormatInfo.ShortTimePattern.
				Where(c => HourFormatChars.Contains(c)).ToArray());
		}
		protected override int CalcFormatWidth(GraphicsCache cache) {
			// Measures 8 PM and 10 AM and keeps the wider, so both AM/PM designators and two-digit
			// hours are covered. Appending Space keeps a one-letter format such as "H" from being
			// read as a standard specifier, and the last character is then cut off.
			string hour = new DateTime(2000, 1, 1, 20, 0, 0).ToString(Format + Space, FormatInfo);
			hour = hour.Substring(0, hour.Length - 1);
			int width = Appearance.CalcTextSizeInt(cache, hour, 0).Width;
			hour = new DateTime(2000, 1, 1, 10, 0, 0).ToString(Format + Space, FormatInfo);
			hour = hour.Substring(0, hour.Length - 1);
			int width2 = Appearance.CalcTextSizeInt(cache, hour, 0).Width;
			return Math.Max(width, width2);
		}
		protected override string CreateLongFormat() {
			string format = GetLocalizedString(GanttStringId.LongHourFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			string dayFormat = ViewInfo.RulerCalculator.DateTimeFormatHelper.DayFormat.LongFormat;
			return string.Format("{0}, {1}", dayFormat, Format);
		}
	}
}
