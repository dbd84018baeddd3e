/*
 * Supplies millisecond-level ruler formats: a localized short format, measured as three digits
 * when it is absent, and a long format that defaults to the culture's long time pattern with
 * milliseconds added.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
	public class GanttMillisecondDisplayFormat : GanttDisplayFormat {
		public GanttMillisecondDisplayFormat(GanttChartViewInfo viewInfo)
			: base(viewInfo) {
		}
		protected override int CalcLongFormatWidth(GraphicsCache cache) {
			return CalcShortTimeWidth(cache, LongFormat);
		}
		protected override string CreateFormat() {
			return GetLocalizedString(GanttStringId.MillisecondFormat);
		}
		protected override int CalcFormatWidth(GraphicsCache cache) {
			if(string.IsNullOrEmpty(Format))
				return Appearance.CalcTextSizeInt(cache, "000", 0).Width;
			return CalcShortTimeWidth(cache, Format);
		}
		protected override string CreateLongFormat() {
			string format = GetLocalizedString(GanttStringId.LongMillisecondFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			string longFormat = FormatInfo.LongTimePattern;
			// Scans backward past trailing AM/PM and space characters and inserts ".fff" after the
			// last other character, so "h:mm:ss tt" becomes "h:mm:ss.fff tt". Index 0 is never
			// checked.
			for(int n = longFormat.Length - 1; n > 0; n--) {
				char c = longFormat[n];
				if(c != 't' && c != ' ')
					return longFormat.Insert(n + 1, ".fff");
			}
			return longFormat;
		}
	}
}
