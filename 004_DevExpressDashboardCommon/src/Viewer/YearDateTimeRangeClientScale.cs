/*
 * Year-level date scale in which index n is 1 January of the start year plus n. The ruler always
 * marks years.
 */
using System;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class YearDateTimeRangeClientScale : DateTimeRangeClientScale {
		protected override double IntervalsCount { get { return YearIntervalsCount; } }
		public YearDateTimeRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
		}
		protected override DateTimeScaleMode GetScaleMode(double rulerWidthInPixels) {
			return DateTimeScaleMode.Year;
		}
		protected override DateTime GetValue(int index) {
			return ValidateDate(new DateTime(StartValue.Year + index, 1, 1));
		}
		protected override int GetValueIndex(DateTime value) {
			// Only the years count, so a date in March 2021 with a start in 2019 is index 2.
			return value.Year - StartValue.Year;
		}
	}
}
