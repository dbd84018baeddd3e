/*
 * Supplies month-level ruler formats in full and abbreviated forms. Format strings come from
 * localized strings or built-in or culture patterns and are built lazily on first access. Widths
 * are measured by formatting one date in every month and keeping the widest. The abbreviated width
 * is cached here and cleared by Reset along with the base state.
 */
using System;
using System.Drawing;

using DevExpress.Data.Mask;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
	public class GanttMonthDisplayFormat : GanttDisplayFormat {
		/// <summary>
		/// Zero means not yet measured, so a measured width of zero is recomputed on every call.
		/// </summary>
		int abbreviatedFormatWidth;
		string abbreviatedFormat, abbreviatedLongFormat;
		public GanttMonthDisplayFormat(GanttChartViewInfo viewInfo)
			: base(viewInfo) {
		}
		public string AbbreviatedFormat {
			get {
				// Only null triggers creation, so an empty result stays cached.
				if(abbreviatedFormat == null)
					abbreviatedFormat = CreateAbbreviatedFormat();
				return abbreviatedFormat;
			}
		}
		public string AbbreviatedLongFormat {
			get {
				if(abbreviatedLongFormat == null)
					abbreviatedLongFormat = CreateAbbreviatedLongFormat();
				return abbreviatedLongFormat;
			}
		}
		public int GetAbbreviatedFormatWidth(GraphicsCache cache) {
			if(abbreviatedFormatWidth == 0)
				abbreviatedFormatWidth = CalcAbbreviatedFormatWidth(cache);
			return abbreviatedFormatWidth;
		}
		int CalcFormatWidth(GraphicsCache cache, string format) {
			int maxWidth = 0;
			// Samples the 20th of January through December 2000, twelve dates, so every month name
			// is measured; every month has a 20th.
			for(DateTime date = new DateTime(2000, 1, 20); date < new DateTime(2000, 12, 30); date = date.AddMonths(1)) {
				Size sz = Appearance.CalcTextSizeInt(cache, date.ToString(format, FormatInfo), 0);
				maxWidth = Math.Max(maxWidth, sz.Width);
			}
			return maxWidth;
		}
		protected override int CalcLongFormatWidth(GraphicsCache cache) {
			return CalcFormatWidth(cache, LongFormat);
		}
		protected virtual int CalcAbbreviatedFormatWidth(GraphicsCache cache) {
			return CalcFormatWidth(cache, AbbreviatedFormat);
		}
		protected override int CalcFormatWidth(GraphicsCache cache) {
			return CalcFormatWidth(cache, Format);
		}
		protected virtual string CreateAbbreviatedFormat() {
			string format = GetLocalizedString(GanttStringId.ShortMonthFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			return "MMM";
		}
		protected override string CreateFormat() {
			string format = GetLocalizedString(GanttStringId.MonthFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			return "MMMM";
		}
		protected virtual string CreateAbbreviatedLongFormat() {
			string format = GetLocalizedString(GanttStringId.MonthYearFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			// For example, "MMMM yyyy" becomes "MMM yyyy".
			return FormatInfo.YearMonthPattern.Replace("MMMM", "MMM");
		}
		protected override string CreateLongFormat() {
			string format = GetLocalizedString(GanttStringId.LongMonthFormat);
			if(!string.IsNullOrEmpty(format))
				return format;
			return FormatInfo.YearMonthPattern;
		}
		public override void Reset() {
			base.Reset();
			abbreviatedFormatWidth = 0;
		}
	}
}
