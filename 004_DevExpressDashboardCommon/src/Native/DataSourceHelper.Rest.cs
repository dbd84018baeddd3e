// Own type of DashboardCommon, missing from the fragment: data source helpers the data service calls: the actual type of a dimension's values, a value converted to it, an OLAP member by name.
using System;
using System.Globalization;
using DevExpress.DataAccess.Native.DataFederation;
namespace DevExpress.DashboardCommon.Native {
	public static partial class DataSourceHelper {
		public static Type GetDimensionActualType(IDataSourceMetadata dataSourceMetadata, Dimension dimension) {
			Type type = dataSourceMetadata != null && dimension != null ? dataSourceMetadata.GetFieldSourceType(dimension.DataMember) : null;
			// When the metadata, the dimension or the field's source type is missing, the result
			// is typeof(object). GetActualValue then returns values unconverted.
			if(type == null) return typeof(object);
			// A DateTime field grouped by an interval other than None or Exact changes type.
			// Intervals that keep a full date (DayMonthYear, MonthYear, QuarterYear and the three
			// Date-hour ones) give non-nullable DateTime, and any other interval gives int. With
			// None or Exact the field's own type is kept, nullable included.
			if(dimension.DateTimeGroupInterval != DateTimeGroupInterval.None && dimension.DateTimeGroupInterval != DateTimeGroupInterval.Exact && (Nullable.GetUnderlyingType(type) ?? type) == typeof(DateTime))
				return dimension.DateTimeGroupInterval == DateTimeGroupInterval.DayMonthYear || dimension.DateTimeGroupInterval == DateTimeGroupInterval.MonthYear || dimension.DateTimeGroupInterval == DateTimeGroupInterval.QuarterYear
					|| dimension.DateTimeGroupInterval == DateTimeGroupInterval.DateHour || dimension.DateTimeGroupInterval == DateTimeGroupInterval.DateHourMinute || dimension.DateTimeGroupInterval == DateTimeGroupInterval.DateHourMinuteSecond
					? typeof(DateTime) : typeof(int);
			return type;
		}
		public static object GetActualValue(IDataSourceMetadata dataSourceMetadata, Type type, object value) {
			// The Null and Others markers pass through unconverted, so later IsNullValue and
			// IsOthersValue reference checks still match them.
			if(value == null || type == null || type == typeof(object) || type.IsInstanceOfType(value) || DashboardSpecialValues.IsNullValue(value) || DashboardSpecialValues.IsOthersValue(value))
				return value;
			Type targetType = Nullable.GetUnderlyingType(type) ?? type;
			try {
				// This is the same conversion as in DashboardParameterHelper.ConvertValue. For
				// example, "42" with type int? becomes the int 42.
				return targetType.IsEnum ? Enum.ToObject(targetType, value) : Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
			} catch(Exception e) when(e is InvalidCastException || e is FormatException || e is OverflowException) {
				return value;
			}
		}
		public static object GetOlapDimensionMember(OlapDataProvider olapDataSource, string columnName, string memberName) {
			// A null provider gives null rather than throwing.
			return olapDataSource == null ? null : olapDataSource.GetMember(columnName, memberName);
		}
	}
}
