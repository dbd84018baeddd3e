/*
 * Supplies minute-level ruler formats: a short format only from a localized string, and a long
 * format that falls back to the culture's short time pattern. Widths use the base short-time
 * measurement.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
	public class GanttMinuteDisplayFormat : GanttDisplayFormat {
		public GanttMinuteDisplayFormat(GanttChartViewInfo viewInfo)
			: base(viewInfo) {
		}
		protected override int CalcLongFormatWidth(GraphicsCache cache) {
			return CalcShortTimeWidth(cache, LongFormat);
		}
		protected override string CreateFormat() {
			return GetLocalizedString(GanttStringId.MinuteFormat);
		}
		protected override int CalcFormatWidth(GraphicsCache cache) {
			// With no short format, the width is that of two digits, which covers minutes 00–59.
			if(string.IsNullOrEmpty(Format))
				return Appearance.CalcTextSizeInt(cache, "00", 0).Width;
			return CalcShortTimeWidth(cache, Format);
		}
		protected override string CreateLongFormat() {
			string format = GetLocalizedString(GanttStringId.LongMinuteFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			return FormatInfo.ShortTimePattern;
		}
	}
}
