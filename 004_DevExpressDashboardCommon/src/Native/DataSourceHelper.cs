// Own type of DashboardCommon, missing from the fragment: the data type of a dimension's field in its data source.
namespace DevExpress.DashboardCommon.Native {
	public static partial class DataSourceHelper {
		public static DataFieldType GetDimensionDataType(IDashboardDataSource dataSource, string dataMember, Dimension dimension) {
			return dimension == null ? DataFieldType.Unknown : dimension.DataFieldType;
		}
		// Converts an expression to the given type with the matching conversion function; other types keep the expression.
		public static DevExpress.Data.Filtering.CriteriaOperator WrapToType(DevExpress.Data.Filtering.CriteriaOperator criteria, System.Type type) {
			DevExpress.Data.Filtering.FunctionOperatorType conversion;
			if(type == typeof(decimal)) conversion = DevExpress.Data.Filtering.FunctionOperatorType.ToDecimal;
			else if(type == typeof(int)) conversion = DevExpress.Data.Filtering.FunctionOperatorType.ToInt;
			else if(type == typeof(long)) conversion = DevExpress.Data.Filtering.FunctionOperatorType.ToLong;
			else if(type == typeof(double)) conversion = DevExpress.Data.Filtering.FunctionOperatorType.ToDouble;
			else if(type == typeof(float)) conversion = DevExpress.Data.Filtering.FunctionOperatorType.ToFloat;
			else if(type == typeof(string)) conversion = DevExpress.Data.Filtering.FunctionOperatorType.ToStr;
			else return criteria;
			return new DevExpress.Data.Filtering.FunctionOperator(conversion, criteria);
		}
	}
}
