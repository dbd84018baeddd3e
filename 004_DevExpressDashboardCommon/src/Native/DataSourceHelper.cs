// Own type of DashboardCommon, missing from the fragment: the data type of a dimension's field in its data source.
namespace DevExpress.DashboardCommon.Native {
	public static partial class DataSourceHelper {
		public static DataFieldType GetDimensionDataType(IDashboardDataSource dataSource, string dataMember, Dimension dimension) {
			return dimension == null ? DataFieldType.Unknown : dimension.DataFieldType;
		}
	}
}
