/*
 * Maps dates and floats linearly onto the normalized 0..1 slider range and back, and holds an
 * interval's bounds with its normalized position and caption. Each scale works out its span once
 * from the base's start and end values and uses it in both directions.
 */
using System;
using DevExpress.DashboardCommon.Viewer;
namespace DevExpress.DashboardCommon.Viewer {
	public class ExactDateRangeClientScale : ContiniousRangeClientScale<DateTime> {
		readonly double range;
		protected override bool Validated { get { return range > 0; } }
		public ExactDateRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
			// The span is measured in ticks. With a start of 1 January and an end of 11 January, 5
			// January normalizes to 4/10 = 0.4.
			range = EndValue.Ticks - StartValue.Ticks;
		}
		protected override DateTime GetRealValue(double normalizedValue) {
			// Convert.ToInt64 rounds the scaled offset to the nearest tick, so a fraction between
			// 0 and 1 lands between the start and end dates.
			return new DateTime(StartValue.Ticks + Convert.ToInt64(normalizedValue * range));
		}
		protected override double GetContiniousNormalizedValueInternal(object value) {
			var dateValue = (DateTime)value;
			return (dateValue.Ticks - StartValue.Ticks) / range;
		}
	}
	public class FloatRangeClientScale : ContiniousRangeClientScale<float> {
		readonly float range;
		protected override bool Validated { get { return range > 0; } }
		public FloatRangeClientScale(RangeClientScaleData scaleData)
			: base(scaleData) {
			range = EndValue - StartValue;
		}
		protected override double GetContiniousNormalizedValueInternal(object value) {
			var floatValue = Convert.ToSingle(value);
			return (floatValue - StartValue) / range;
		}
		protected override float GetRealValue(double normalizedValue) {
			// With start 10 and end 20, 0.25 gives 10 + 2.5 = 12.5. Nothing is rounded, because
			// the result stays a float.
			return StartValue + (float)(normalizedValue * range);
		}
	}
	public class IntervalValue {
		public object Left { get; set; }
		public object Right { get; set; }
		public double NormalizedValue { get; set; }
		public string Caption { get; set; }
		public IntervalValue(object left, object right, double normalizedValue, string caption) {
			Left = left;
			Right = right;
			NormalizedValue = normalizedValue;
			Caption = caption;
		}
	}
}
