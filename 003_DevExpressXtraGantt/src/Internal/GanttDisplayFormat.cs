/*
 * Builds and caches the date format strings and pixel widths that label a Gantt timescale ruler,
 * leaving the format text and the width measurement to subclasses. Format and LongFormat are
 * created on first read and then kept. The widths are measured through a GraphicsCache on first
 * request and kept until Reset sets them back to zero; Reset does not clear the strings. The
 * helpers measure worst-case widths by rendering sample dates, month names, day names and AM/PM
 * designators in the ruler appearance and taking the widest. GetFullDisplayFormatWidth splits a
 * format into mask elements and swaps each recognised element's sample width for its widest
 * possible width.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;

using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGantt.Localization;
using DevExpress.XtraGantt.ViewInfo;

namespace DevExpress.XtraGantt.Internal {
	public abstract class GanttDisplayFormat {
		internal static readonly string Space = " ";
		/// <summary>
		/// Null means not yet created; the first read of Format or LongFormat fills these, and
		/// nothing in this class clears them.
		/// </summary>
		string format, longFormat;
		/// <summary>
		/// Zero means not yet measured. A measured width of 0 is therefore not kept, and is
		/// computed again on the next call.
		/// </summary>
		int formatWidth, longFormatWidth;
		protected abstract string CreateFormat();
		protected abstract string CreateLongFormat();
		protected abstract int CalcFormatWidth(GraphicsCache cache);
		protected abstract int CalcLongFormatWidth(GraphicsCache cache);
		public GanttDisplayFormat(GanttChartViewInfo viewInfo) {
			ViewInfo = viewInfo;
		}
		public GanttChartViewInfo ViewInfo { get; private set; }
		public string Format {
			get {
				if(format == null)
					format = CreateFormat();
				return format;
			}
		}
		public string LongFormat {
			get {
				if(longFormat == null)
					longFormat = CreateLongFormat();
				return longFormat;
			}
		}
		public int GetFormatWidth(GraphicsCache cache) {
			if(formatWidth == 0)
				formatWidth = CalcFormatWidth(cache);
			return formatWidth;
		}
		public int GetLongFormatWidth(GraphicsCache cache) {
			if(longFormatWidth == 0)
				longFormatWidth = CalcLongFormatWidth(cache);
			return longFormatWidth;
		}
		public DateTimeFormatInfo FormatInfo { get { return CultureInfo.DateTimeFormat; } }
		/// <summary>
		/// Uses the thread's current culture when the preferred setting is Current, and its UI
		/// culture otherwise. The culture is read again on every access, so a culture change
		/// affects later formatting and measuring but not strings or widths already cached.
		/// </summary>
		protected CultureInfo CultureInfo {
			get {
				return WindowsFormsSettings.PreferredDateTimeCulture == DateTimeCulture.Current ?
					Thread.CurrentThread.CurrentCulture : Thread.CurrentThread.CurrentUICulture;
			}
		}
		protected AppearanceObject Appearance {
			get { return ViewInfo.GanttViewInfo.PaintAppearance.ChartTimescaleRuler; }
		}
		protected string GetLocalizedString(GanttStringId stringId) {
			return GanttLocalizer.Active.GetLocalizedString(stringId);
		}
		/// <summary>
		/// Renders one time at 10:00 and one at 20:00 and keeps the wider, so both morning and
		/// afternoon forms are covered, such as "10:00 AM" and "8:00 PM" under a 12-hour pattern.
		/// </summary>
		protected int CalcShortTimeWidth(GraphicsCache cache, string format) {
			string time1 = new DateTime(2000, 1, 1, 10, 0, 0).ToString(format, FormatInfo);
			int width1 = Appearance.CalcTextSizeInt(cache, time1, 0).Width;
			string time2 = new DateTime(2000, 1, 1, 20, 0, 0).ToString(format, FormatInfo);
			int width2 = Appearance.CalcTextSizeInt(cache, time2, 0).Width;
			return Math.Max(width1, width2);
		}
		/// <summary>
		/// Starts from the width of the whole format rendered for 1 Jan 2000. For each recognised
		/// element it subtracts that element's sample width and adds the element's widest width.
		/// Example: if "MMMM" renders "January" but "September" is wider, the result is the full
		/// sample width minus "January" plus "September". Elements that are not recognised keep
		/// their sample width.
		/// </summary>
		protected int GetFullDisplayFormatWidth(GraphicsCache cache, string displayFormat) {
			IEnumerable<DateTimeMaskFormatElement> maskFormats = GetMaskFormats(displayFormat);
			DateTime date = new DateTime(2000, 1, 1);
			string dateString = date.ToString(displayFormat, FormatInfo);
			int dateFormatWidth = Appearance.CalcTextSizeInt(cache, dateString, 0).Width;
			int maxWitdh = 0;
			foreach(DateTimeMaskFormatElement elementFormat in maskFormats) {
				DateTimeMaskFormatElementNonEditable elementWithDefaultText = elementFormat as DateTimeMaskFormatElementNonEditable;
				int elementWidth;
				if(elementWithDefaultText != null && TryGetMaskElementMaxWidth(cache, elementWithDefaultText, out elementWidth)) {
					maxWitdh += elementWidth;
					// The element mask is formatted with a trailing space, and the space is then
					// cut off. This keeps a one-letter mask such as "d" from being read by
					// DateTime.ToString as a standard format specifier.
					dateString = date.ToString(elementWithDefaultText.Mask + Space, FormatInfo);
					dateString = dateString.Substring(0, dateString.Length - 1);
					dateFormatWidth -= Appearance.CalcTextSizeInt(cache, dateString, 0).Width;
				}
			}
			return maxWitdh + dateFormatWidth;
		}
		/// <summary>
		/// Non-editable elements count only when they are date parts whose mask starts with 'd',
		/// which are measured against day names. Editable elements cover year, month, AM/PM and the
		/// two-digit hour, minute and day fields. Any other element returns false with -1, and the
		/// caller leaves its sample width unchanged.
		/// </summary>
		bool TryGetMaskElementMaxWidth(GraphicsCache cache, DateTimeMaskFormatElementNonEditable format, out int maxWidth) {
			if(!(format is DateTimeMaskFormatElementEditable)) {
				if(format.DateTimePart == DateTimePart.Date && format.Mask.Length > 0 && format.Mask[0] == 'd') {
					// A mask of three letters or fewer, such as "ddd", is measured against
					// abbreviated day names; a longer mask uses full names.
					maxWidth = GetDayNameWidth(cache, format.Mask.Length <= 3);
					return true;
				}
				maxWidth = -1;
				return false;
			} else {
				if(format is DateTimeMaskFormatElement_Year) {
					DateTimeMaskFormatElement_Year yearFormat = (DateTimeMaskFormatElement_Year)format;
					// Masks longer than three characters, such as "yyyy", are measured as four
					// zero digits; shorter masks as two.
					string testStringForYear = ((DateTimeMaskFormatElementNonEditable)yearFormat).Mask.Length > 3 ? "0000" : "00";
					maxWidth = Appearance.CalcTextSizeInt(cache, testStringForYear, 0).Width;
					return true;
				}
				if(format is DateTimeMaskFormatElement_Month) {
					DateTimeMaskFormatElement_Month monthFormat = (DateTimeMaskFormatElement_Month)format;
					// Three letters or fewer ("MMM") use the abbreviated month names; longer masks
					// use full names.
					maxWidth = GetMonthWidth(cache, ((DateTimeMaskFormatElementNonEditable)monthFormat).Mask.Length <= 3);
					return true;
				}
				if(format is DateTimeMaskFormatElement_AmPm) {
					maxWidth = GetAmPmWidth(cache);
					return true;
				}
				if(format is DateTimeMaskFormatElement_h12 || format is DateTimeMaskFormatElement_H24
							|| format is DateTimeMaskFormatElement_Min || format is DateTimeMaskFormatElement_d) {
					// These fields are at most two digits, so "00" stands for their widest value.
					maxWidth = Appearance.CalcTextSizeInt(cache, "00", 0).Width;
					return true;
				}
			}
			maxWidth = -1;
			return false;
		}
		/// <summary>
		/// Renders "tt" at midnight and at noon of 1 Jan 2000 to get both designators, and returns
		/// the wider one.
		/// </summary>
		int GetAmPmWidth(GraphicsCache cache) {
			string ampmFormat = "tt";
			DateTime date = new DateTime(2000, 1, 1);
			string dateString = date.ToString(ampmFormat, FormatInfo);
			int dateFormatWidthAM = Appearance.CalcTextSizeInt(cache, dateString, 0).Width;
			date = date.AddHours(12);
			dateString = date.ToString(ampmFormat, FormatInfo);
			int dateFormatWidthPM = Appearance.CalcTextSizeInt(cache, dateString, 0).Width;
			return Math.Max(dateFormatWidthAM, dateFormatWidthPM);
		}
		int GetMonthWidth(GraphicsCache cache, bool useAbbreviated) {
			int width = 0;
			// DateTimeFormatInfo month arrays have 13 entries, and the last may be empty; an empty
			// entry only adds a zero-width candidate.
			string[] monthNames = useAbbreviated ? FormatInfo.AbbreviatedMonthNames : FormatInfo.MonthNames;
			for(int i = 0; i < monthNames.Length; ++i) {
				Size size = Appearance.CalcTextSizeInt(cache, monthNames[i], 0);
				width = Math.Max(width, size.Width);
			}
			return width;
		}
		public int GetDayNameWidth(GraphicsCache cache, bool useAbbreviated) {
			int width = 0;
			string[] dayNames = useAbbreviated ? FormatInfo.AbbreviatedDayNames : FormatInfo.DayNames;
			for(int i = 0; i < dayNames.Length; ++i) {
				Size size = Appearance.CalcTextSizeInt(cache, dayNames[i], 0);
				width = Math.Max(width, size.Width);
			}
			return width;
		}
		/// <summary>
		/// Parses the mask under the same culture as FormatInfo, so the elements match what
		/// ToString produces.
		/// </summary>
		internal IEnumerable<DateTimeMaskFormatElement> GetMaskFormats(string mask) {
			DateTimeMaskManager maskManager = new DateTimeMaskManager(mask, true, CultureInfo, false);
			return DateTimeMaskManagerHelper.GetFormatInfo(maskManager);
		}
		/// <summary>
		/// Clears only the cached widths, so they are measured again on the next request; the
		/// format strings stay as they are.
		/// </summary>
		public virtual void Reset() {
			formatWidth = 0;
			longFormatWidth = 0;
		}
	}
}
