/*
 * Derives range filter bounds from the "Argument" axis and then fits requested selection limits
 * into them. GetStartEndValues takes the first and last argument values that are not error, null,
 * OLAP null or "others" special values. GetMinMaxValues passes each requested limit through
 * GetActualValue, which keeps it only if it falls within those bounds and otherwise substitutes
 * the matching bound, then puts the two results in ascending order. DateTime arguments are rounded
 * to their group interval first; with year grouping a date is reduced to its year and compared as
 * a number.
 */
using DevExpress.DashboardCommon.ViewerData;
using DevExpress.DataProcessing;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static class RangeFilterSelectionHelper {
		public static object[] GetStartEndValues(MultiDimensionalData mdData) {
			// A null input yields null rather than an array, so callers must check before
			// indexing.
			if (mdData == null) return null;
			AxisPoint axisRoot = mdData.GetAxisRoot("Argument");
			IList<AxisPoint> childItems = axisRoot.ChildItems;
			object startValue = null;
			object endValue = null;
			// Always returns two elements, and either may be null. For example, points Error, 5,
			// 9, Others give {5, 9}, and a list of only special values gives {null, null}.
			if (childItems.Count > 0) {
				AxisPoint startItem = childItems.FirstOrDefault(CheckAxisPointValue);
				if (startItem != null)
					startValue = startItem.Value;
				AxisPoint endItem = childItems.LastOrDefault(CheckAxisPointValue);
				if (endItem != null)
					endValue = endItem.Value;
			}
			return new[] { startValue, endValue };
		}
		/// <summary>
		/// startEndValues must hold at least two elements, start first, because GetActualValue
		/// indexes 0 and 1.
		/// </summary>
		public static object[] GetMinMaxValues(Dimension argument, object minValue, object maxValue, object[] startEndValues) {
			object minNewValue = GetActualValue(argument, minValue, startEndValues, true);
			object maxNewValue = GetActualValue(argument, maxValue, startEndValues, false);
			// Numeric pairs are ordered by their double values. For example, min 10 and max 3
			// become {3, 10}; equal values come back swapped, which leaves them unchanged.
			if(IsNumericType(minNewValue) && IsNumericType(maxNewValue)) {
				double min, max;
				if(double.TryParse(minNewValue.ToString(), out min) && double.TryParse(maxNewValue.ToString(), out max)) {
					object temp = minNewValue;
					minNewValue = min < max ? minNewValue : maxNewValue;
					maxNewValue = max > min ? maxNewValue : temp;
				}
			} else {
				// Non-numeric pairs use Comparer.Default. A comparison that throws, such as
				// mismatched types, is swallowed and the pair keeps its order.
				try {
					if(Comparer.Default.Compare(minNewValue, maxNewValue) > 0) {
						object temp = minNewValue;
						minNewValue = maxNewValue;
						maxNewValue = temp;
					}
				} catch { }
			}
			return new[] { minNewValue, maxNewValue };
		}
		static bool CheckAxisPointValue(AxisPoint point) {
			object value = point.Value;
			if (DashboardSpecialValues.IsErrorValue(value) ||
				 DashboardSpecialValues.IsNullValue(value) ||
				 DashboardSpecialValues.IsOlapNullValue(value) ||
				 DashboardSpecialValues.IsOthersValue(value)) {
				return false;
			}
			return true;
		}
		static bool IsNumericType(object value) {
			return value != null && TypesHelper.IsNumericType(value.GetType());
		}
		static bool ParseNumericValue(object value, out double numericValue) {
			if(value != null)
				return double.TryParse(value.ToString(), out numericValue);
			numericValue = 0.0d;
			return false;
		}
		static object GetActualValue(Dimension argument, object value, object[] startEndValues, bool isStart) {
			object limitValue = isStart ? startEndValues[0] : startEndValues[1];
			// With no value or no argument, the bound stands in. With no bound, the value is
			// returned unchecked.
			if(value == null || argument == null)
				return limitValue;
			if(limitValue == null)
				return value;
			if(argument.DataFieldTypeForFormatViewModel == DataFieldType.DateTime) {
				// Under year grouping, a DateTime is replaced by its integer year before the
				// numeric range check, so the returned value is that int rather than the DateTime.
				if(argument.ActualDateTimeGroupInterval == DateTimeGroupInterval.Year){
					object newValue = value;
					DateTime? dateTimeValue = newValue as DateTime?;
					if (dateTimeValue.HasValue)
						newValue = dateTimeValue.Value.Year;
					return GetActualNumericValue(newValue, limitValue, startEndValues);
				}
				// Other intervals are rounded, then kept only if they lie inclusively between
				// start and end. A failed comparison falls back to the bound.
				value = RangeFilterDateTimeValidator.Round(value, argument.ActualDateTimeGroupInterval);
				try {
					int startComparingResult = Comparer.Default.Compare(value, startEndValues[0]);
					int endComparingResult = Comparer.Default.Compare(value, startEndValues[1]);
					if(startComparingResult >= 0 && endComparingResult <= 0)
						return value;
					return limitValue;
				} catch {
					return limitValue;
				}
			}
			return GetActualNumericValue(value, limitValue, startEndValues);
		}
		/// <summary>
		/// Returns the original object rather than the parsed double. For example, value 12 with
		/// bounds 5 and 9 is out of range, so a start request gets 5 and an end request gets 9; the
		/// bound is also used if any of the three values fails to parse.
		/// </summary>
		static object GetActualNumericValue(object value, object limitValue, object[] startEndValues) {
			double doubleValue, rangeMinimum, rangeMaximum;
			if(ParseNumericValue(value, out doubleValue)
				&& ParseNumericValue(startEndValues[0], out rangeMinimum)
				&& ParseNumericValue(startEndValues[1], out rangeMaximum)
				&& doubleValue >= rangeMinimum && doubleValue <= rangeMaximum)
				return value;
			return limitValue;
		}
	}
}
