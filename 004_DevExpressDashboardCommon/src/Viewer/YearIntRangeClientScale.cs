/*
 * Discrete scale over whole-number years, with one interval per year counting both ends, so 2015
 * to 2020 gives six.
 */
using System;
using System.Linq;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Viewer {
	public class YearIntRangeClientScale : DiscreteRangeClientScale<int> {
		readonly int yearIntervalsCount;
		protected override double IntervalsCount { get { return yearIntervalsCount; } }
		public YearIntRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
			yearIntervalsCount = EndValue - StartValue + 1;
		}
		protected override int GetValue(int index) {
			return ValidateValue(StartValue + index);
		}
		protected override int GetValueIndex(int value) {
			return value - StartValue;
		}
		int ValidateValue(int value) {
			// Clamps the year into the start and end years, so index 10 on that range gives 2020.
			value = Math.Max(StartValue, value);
			value = Math.Min(EndValue, value);
			return value;
		}
		protected override int ConvertTo(object value) {
			// A date is reduced to its year before the exact-type check, so DateTime input still
			// gives a year.
			if(value is DateTime)
				value = ((DateTime)value).Year;
			return base.ConvertTo(value);
		}
	}
}
