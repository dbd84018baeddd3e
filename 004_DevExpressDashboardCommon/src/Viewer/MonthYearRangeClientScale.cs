/*
 * Month-level date scale in which slider index n is the start date plus n months. The ruler gets
 * coarser as the control narrows.
 */
using System;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class MonthYearRangeClientScale : DateTimeRangeClientScale {
		protected override double IntervalsCount { get { return MonthIntervalsCount; } }
		public MonthYearRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
		}
		protected override DateTimeScaleMode GetScaleMode(double rulerWidthInPixels) {
			// Each month needs 40 pixels to be marked, otherwise each quarter needs 20, otherwise
			// only years are shown. With 24 months across 800 pixels, a month gets about 33
			// pixels, so the quarter test is tried next.
			if(rulerWidthInPixels/MonthIntervalsCount >= 40)
				return DateTimeScaleMode.None;
			if(rulerWidthInPixels/QuarterIntervalsCount >= 20)
				return DateTimeScaleMode.Quarter;
			return DateTimeScaleMode.Year;
		}
		protected override DateTime GetValue(int index) {
			return ValidateDate(StartValue.AddMonths(index));
		}
		protected override int GetValueIndex(DateTime value) {
			return GetMonthsDifference(StartValue, value);
		}
	}
}
