// Own type of DashboardCommon, missing from the fragment: the scale a range control client hands value, caption and ruler calls to.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
namespace DevExpress.DashboardCommon {
	public interface IRangeClientScale {
		bool IsDiscrete { get; }
		object Start { get; }
		object End { get; }
		bool UseIntervalValues { get; set; }
		bool IsValidType(Type type);
		double GetNormalizedValue(object value);
		double GetNormalizedMinValue(object minValue);
		double GetNormalizedMaxValue(object maxValue);
		void Initialize(object min, object max);
		object GetMinValue(double normalizedMinValue);
		object GetMaxValue(double normalizedMaxValue);
		object GetValue(double normalizedValue);
		string ValueToString(double normalizedValue);
		string MinValueToString(double normalizedMinValue);
		string MaxValueToString(double normalizedMaxValue);
		string RulerToString(int ruleIndex);
		bool ValidateRange(NormalizedRangeInfo info);
		List<object> GetRuler(double rulerWidthInPixels);
	}
}
