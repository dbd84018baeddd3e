/*
 * Base for all slider scales. It converts the raw start and end values once, at construction, and
 * subclasses supply the normalized 0..1 positions, value lookup, formatting and ruler. Start and
 * End are the values at the two normalized ends. A normalized minimum or maximum goes first
 * through the subclass's conversion and then through its bounds check, and the left flag says
 * which thumb is meant.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
namespace DevExpress.DashboardCommon.Viewer {
	public abstract class RangeClientScale<T> : IRangeClientScale {
		protected const double StartNormalizedValue = 0.0;
		protected const double EndNormalizedValue = 1.0;
		readonly IRangeFilterFormatter formatter;
		T startValue;
		T endValue;
		protected IRangeFilterFormatter Formatter { get { return formatter; } }
		protected T StartValue { get { return startValue; } }
		protected T EndValue { get { return endValue; } }
		public abstract object Min { get; }
		public abstract object Max { get; }
		public abstract double Count { get; }
		public abstract bool IsDiscrete { get; }
		public object Start { get { return GetMinValue(StartNormalizedValue); } }
		public object End { get { return GetMaxValue(EndNormalizedValue); } }
		public bool UseIntervalValues { get; set; }
		protected abstract bool IsEmpty { get; }
		protected RangeClientScale(RangeClientScaleData scaleData) {
			formatter = scaleData.Formatter;
			// If the scale data is invalid, StartValue and EndValue keep default(T), such as 0 or
			// DateTime.MinValue, and subclass constructors compute their spans from those
			// defaults.
			if(scaleData.IsValid) {
				startValue = ConvertTo(scaleData.StartValue);
				endValue = ConvertTo(scaleData.EndValue);
			}
		}
		public bool IsValidType(System.Type type) {
			return type == typeof(T);
		}
		public double GetNormalizedValue(object value) {
			// A null value is placed at the start of the slider and is never converted.
			if(value == null)
				return StartNormalizedValue;
			return GetNormalizedValueInternal(value, true);
		}
		public double GetNormalizedMinValue(object minValue) {
			double normalizedMin = GetNormalizedValueInternal(minValue, true);
			normalizedMin = ValidateNormalizedValueBounds(normalizedMin, true);
			return normalizedMin;
		}
		public double GetNormalizedMaxValue(object maxValue) {
			double normalizedMax = GetNormalizedValueInternal(maxValue, false);
			normalizedMax = ValidateNormalizedValueBounds(normalizedMax, false);
			return normalizedMax;
		}
		protected abstract double GetNormalizedValueInternal(object minValue, bool left);
		protected abstract double ValidateNormalizedValueBounds(double value, bool left);
		public virtual void Initialize(object min, object max) {
		}
		public virtual object GetMinValue(double normalizedMinValue) {
			return GetValue(normalizedMinValue);
		}
		public virtual object GetMaxValue(double normalizedMaxValue) {
			return GetValue(normalizedMaxValue);
		}
		public abstract object GetValue(double normalizedValue);
		public abstract string ValueToString(double normalizedValue);
		public abstract string MinValueToString(double normalizedMinValue);
		public abstract string MaxValueToString(double normalizedMaxValue);
		public abstract string RulerToString(int ruleIndex);
		public abstract bool ValidateRange(DevExpress.XtraEditors.NormalizedRangeInfo info);
		public abstract List<object> GetRuler(double rulerWidthInPixels);
		protected virtual T ConvertTo(object value) {
			// Only an exact type match is kept, so an int passed to a long scale becomes
			// default(T). Subclasses override this to accept wider input, as the year scale does
			// with dates.
			return value.GetType() == typeof(T) ? (T)value : default(T);
		}
	}
}
