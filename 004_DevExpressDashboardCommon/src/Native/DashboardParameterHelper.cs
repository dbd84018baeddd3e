// Own type of DashboardCommon, missing from the fragment: multi-value parameter detection (a value that is a list but not a string).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.DashboardCommon.ViewModel;
namespace DevExpress.DashboardCommon.Native {
	public static class DashboardParameterHelper {
		/// <summary>
		/// Values that are null, or that already fit the type, come back unchanged, and so does any
		/// value when the type is null. Otherwise the target is the non-nullable form of the type,
		/// so int? converts to int. Enums go through Enum.ToObject, and other types through
		/// Convert.ChangeType with the invariant culture, so the string "1.5" converts the same way
		/// in every culture.
		/// </summary>
		public static object ConvertValue(object value, Type type) {
			if(value == null || type == null || type.IsInstanceOfType(value)) return value;
			Type targetType = Nullable.GetUnderlyingType(type) ?? type;
			try {
				return targetType.IsEnum ? Enum.ToObject(targetType, value) : Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
			} catch(Exception e) when(e is InvalidCastException || e is FormatException || e is OverflowException) {
				// A value that fails with one of the three listed exceptions (such as "abc" to
				// int) is returned as it was; other exception types still propagate.
				return value;
			}
		}
		public static IEnumerable<ParameterValueViewModel> PatchParameterValues(Type parameterType, IEnumerable<ParameterValueViewModel> values, bool convertValues) {
			// A null sequence yields an empty array. Both branches copy into a new list, so the
			// source is enumerated only once here.
			if(values == null) return new ParameterValueViewModel[0];
			return convertValues ? values.Select(v => new ParameterValueViewModel { Value = ConvertValue(v.Value, parameterType), DisplayText = v.DisplayText }).ToList() : values.ToList();
		}
		public static IEnumerable GetMultiselectData(this object value) {
			if(value == null || value is string)
				return null;
			return value as IEnumerable;
		}
		public static bool ParameterValuesEquals(object value1, object value2) {
			IEnumerable list1 = GetMultiselectData(value1);
			IEnumerable list2 = GetMultiselectData(value2);
			// When either side is a single value or a string, plain Equals decides. Two lists
			// compare element by element in order, so {1,2} and {2,1} are not equal.
			if(list1 == null || list2 == null)
				return object.Equals(value1, value2);
			return System.Linq.Enumerable.SequenceEqual(System.Linq.Enumerable.Cast<object>(list1), System.Linq.Enumerable.Cast<object>(list2));
		}
	}
}
