/*
 * Quarter-level date scale in which slider index n is the start date plus 3n months.
 */
using System;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class QuarterYearRangeClientScale : DateTimeRangeClientScale {
		protected override double IntervalsCount { get { return QuarterIntervalsCount; } }
		public QuarterYearRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
		}
		protected override DateTimeScaleMode GetScaleMode(double rulerWidthInPixels) {
			// Each quarter needs at least 20 pixels to be marked, otherwise the ruler falls back
			// to years.
			if(rulerWidthInPixels/QuarterIntervalsCount >= 20)
				return DateTimeScaleMode.None;
			return DateTimeScaleMode.Year;
		}
		protected override DateTime GetValue(int index) {
			// Index 2 from a January start gives July, which then passes through ValidateDate.
			return ValidateDate(StartValue.AddMonths(index*3));
		}
		protected override int GetValueIndex(DateTime value) {
			return GetQuartersDifference(StartValue, value);
		}
	}
}
