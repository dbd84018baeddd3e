/*
 * Supplies the day-level ruler formats: a short format taken only from a localized string, and a
 * long format that falls back to a built-in weekday, month and day pattern. Widths come from the
 * base measurement of a fully formatted date.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
	public class GanttDayDisplayFormat : GanttDisplayFormat {
		public GanttDayDisplayFormat(GanttChartViewInfo viewInfo)
			: base(viewInfo) {
		}
		protected override int CalcLongFormatWidth(GraphicsCache cache) {
			return CalcFormatWidthCore(cache, LongFormat);
		}
		int CalcFormatWidthCore(GraphicsCache cache, string format) {
			return GetFullDisplayFormatWidth(cache, format);
		}
		protected override string CreateFormat() {
			return GetLocalizedString(GanttStringId.DayFormat);
		}
		protected override int CalcFormatWidth(GraphicsCache cache) {
			// With no localized short format, the width is that of two digits, which covers any
			// day-of-month number.
			if(string.IsNullOrEmpty(Format))
				return Appearance.CalcTextSizeInt(cache, "00", 0).Width;
			return CalcFormatWidthCore(cache, Format);
		}
		protected override string CreateLongFormat() {
			string format = GetLocalizedString(GanttStringId.LongDayFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			return "ddd MMM d";
		}
	}
}
