/*
 * Computes how wide the agenda's time column must be so its captions fit. It measures two
 * candidates with the given appearance: the localized full-day caption, and a time caption built
 * from the visible start and end times. It keeps the wider one, then adds space for the label, the
 * padding and the image indent.
 */
using DevExpress.Utils;
using DevExpress.XtraScheduler.Localization;
using System;

namespace DevExpress.XtraScheduler.Drawing.Internal {
	internal class AgendaGridLayoutCalculator {
		const int TimeColumnIndent = 50;
		public AgendaGridLayoutCalculator(AgendaViewAppointmentDisplayOptions options, int arrowImageWidth, int imageIndent, int horizontalPadding) {
			Options = options;
			ArrowImageWidth = arrowImageWidth;
			ImageIndent = imageIndent;
			HorizontalPadding = horizontalPadding;
		}

		AgendaViewAppointmentDisplayOptions Options { get; set; }
		int ArrowImageWidth { get; set; }
		int ImageIndent { get; set; }
		int HorizontalPadding { get; set; }

		/// <summary>
		/// Arrow space is two arrow widths unless arrows are off. For example, with an arrow width
		/// of 8, imagesWidth is 16. If the full-day text measures 60 and the time text 90, the
		/// result is 90; ShowLabel adds 24 to give 114, and then padding and indent are added.
		/// </summary>
		public int CalculateTimeWidth(AppearanceObject appearance) {
			int imagesWidth = Options.ContinueArrowDisplayType == AppointmentContinueArrowDisplayType.None ? 0 : 2 * ArrowImageWidth;
			string alldayString = SchedulerLocalizer.GetString(SchedulerStringId.FullDayEvent);
			int alldayLayoutWidth = appearance.CalcTextSizeInt(GraphicsCachePool.GetCache(), alldayString, Int32.MaxValue).Width + imagesWidth;
			int notAlldayLayoutWidth = GetNotAllDayLayoutWidth(appearance, imagesWidth);
			int timeWidth = Math.Max(alldayLayoutWidth, notAlldayLayoutWidth);
			if (Options.ShowLabel)
				timeWidth += 24;
			return timeWidth + HorizontalPadding + ImageIndent;
		}
		int GetNotAllDayLayoutWidth(AppearanceObject appearance, int imagesWidth) {
			// The fixed times 11:59 and 23:59 are formatted with the current culture's short time
			// pattern for measuring; a time whose visibility is Never contributes an empty string.
			string startTime = Options.StartTimeVisibility != AppointmentTimeVisibility.Never ? new DateTime(1, 1, 1, 11, 59, 0).ToShortTimeString(): String.Empty;
			string endTime = Options.EndTimeVisibility != AppointmentTimeVisibility.Never ? new DateTime(1, 1, 1, 23, 59, 0).ToShortTimeString() : String.Empty;
			string longNonAllDayString = String.Empty;
			int widthCorrection = imagesWidth;
			// With only one time visible, the caption can sit between arrows, so the arrow width
			// is added. When both times are visible, the combined "start token end" text is
			// measured without it. When both are hidden, an empty string is measured and only the
			// arrow width remains.
			if (String.IsNullOrEmpty(startTime))
				longNonAllDayString = endTime;
			else
				if (String.IsNullOrEmpty(endTime))
				longNonAllDayString = startTime;
			else {
				widthCorrection = 0;
				longNonAllDayString = String.Format("{0} {1} {2}", startTime, SchedulerLocalizer.GetString(SchedulerStringId.AppointmentEventToken), endTime);
			};
			return appearance.CalcTextSizeInt(GraphicsCachePool.GetCache(), longNonAllDayString, Int32.MaxValue).Width + widthCorrection;
		}
	}
}
