/*
 * Holds one display-format object per timescale unit, all built on the same chart view info, and
 * picks the format string for ruler labels. The top ruler uses each unit's long format and the
 * lower ruler uses the short one. Months are the exception: the top ruler measures the long month
 * name against the pixel width of a month unit and falls back to an abbreviated long form when it
 * does not fit. Week shares the day formats. Reset resets all nine unit formats together.
 */
using System;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal.Helpers {
	public class GanttDateTimeFormatHelper {
		public GanttDateTimeFormatHelper(GanttChartViewInfo viewInfo) {
			this.ViewInfo = viewInfo;
			MillisecondFormat = new GanttMillisecondDisplayFormat(ViewInfo);
			SecondFormat = new GanttSecondDisplayFormat(ViewInfo);
			MinuteFormat = new GanttMinuteDisplayFormat(ViewInfo);
			HourFormat = new GanttHourDisplayFormat(ViewInfo);
			DayFormat = new GanttDayDisplayFormat(ViewInfo);
			MonthFormat = new GanttMonthDisplayFormat(ViewInfo);
			QuarterFormat = new GanttQuarterDisplayFormat(ViewInfo);
			HalfFormat = new GanttHalfDisplayFormat(ViewInfo);
			YearFormat = new GanttYearDisplayFormat(ViewInfo);
		}
		public GanttMillisecondDisplayFormat MillisecondFormat { get; private set; }
		public GanttSecondDisplayFormat SecondFormat { get; private set; }
		public GanttMinuteDisplayFormat MinuteFormat { get; private set; }
		public GanttHourDisplayFormat HourFormat { get; private set; }
		public GanttDayDisplayFormat DayFormat { get; private set; }
		public GanttMonthDisplayFormat MonthFormat { get; private set; }
		public GanttQuarterDisplayFormat QuarterFormat { get; private set; }
		public GanttHalfDisplayFormat HalfFormat { get; private set; }
		public GanttYearDisplayFormat YearFormat { get; private set; }
		public GanttChartViewInfo ViewInfo { get; private set; }
		/// <summary>
		/// Resets each of the nine unit formats; ViewInfo and the format objects themselves are
		/// kept.
		/// </summary>
		public void Reset() {
			MillisecondFormat.Reset();
			SecondFormat.Reset();
			MinuteFormat.Reset();
			HourFormat.Reset();
			DayFormat.Reset();
			MonthFormat.Reset();
			QuarterFormat.Reset();
			HalfFormat.Reset();
			YearFormat.Reset();
		}
		public string GetBestMonthUnitDisplayFormat(GraphicsCache cache) {
			// The header skin's content margins are added to the text width, so the label and its
			// padding must both fit in one month column. For example, 70 px of text plus 8 px of
			// padding against a 75 px column picks the abbreviated long form.
			int headerPadding = ViewInfo.GetHeaderSkinElement().ContentMargins.Width;
			int longMonthNameWidth = MonthFormat.GetLongFormatWidth(cache);
			bool needAbbrvFormat = longMonthNameWidth + headerPadding > ViewInfo.RulerCalculator.GetTimescaleUnitWidth(GanttTimescaleUnit.Month);
			if(needAbbrvFormat) return MonthFormat.AbbreviatedLongFormat;
			return MonthFormat.LongFormat;
		}
		/// <summary>
		/// A unit value that the switch does not handle falls through to NotImplementedException.
		/// </summary>
		internal protected string GetTopRulerDisplayFormat(GraphicsCache cache, GanttTimescaleUnit unit) {
			switch(unit) {
				case GanttTimescaleUnit.Millisecond:
					return MillisecondFormat.LongFormat;
				case GanttTimescaleUnit.Second:
					return SecondFormat.LongFormat;
				case GanttTimescaleUnit.Minute:
					return MinuteFormat.LongFormat;
				case GanttTimescaleUnit.Hour:
					return HourFormat.LongFormat;
				case GanttTimescaleUnit.Day:
				case GanttTimescaleUnit.Week:
					return DayFormat.LongFormat;
				case GanttTimescaleUnit.Month:
					return GetBestMonthUnitDisplayFormat(cache);
				case GanttTimescaleUnit.Quarter:
					return QuarterFormat.LongFormat;
				case GanttTimescaleUnit.HalfYear:
					return HalfFormat.LongFormat;
				case GanttTimescaleUnit.Year:
					return YearFormat.LongFormat;
			}
			throw new NotImplementedException();
		}
		/// <summary>
		/// Unlike the top ruler, month labels here are always abbreviated without measuring, which
		/// is why no GraphicsCache is needed.
		/// </summary>
		internal protected string GetRulerDisplayFormat(GanttTimescaleUnit unit) {
			switch(unit) {
				case GanttTimescaleUnit.Millisecond:
					return MillisecondFormat.Format;
				case GanttTimescaleUnit.Second:
					return SecondFormat.Format;
				case GanttTimescaleUnit.Minute:
					return MinuteFormat.Format;
				case GanttTimescaleUnit.Hour:
					return HourFormat.Format;
				case GanttTimescaleUnit.Day:
				case GanttTimescaleUnit.Week:
					return DayFormat.Format;
				case GanttTimescaleUnit.Month:
					return MonthFormat.AbbreviatedFormat;
				case GanttTimescaleUnit.Quarter:
					return QuarterFormat.Format;
				case GanttTimescaleUnit.HalfYear:
					return HalfFormat.Format;
				case GanttTimescaleUnit.Year:
					return YearFormat.Format;
			}
			throw new NotImplementedException();
		}
	}
}
