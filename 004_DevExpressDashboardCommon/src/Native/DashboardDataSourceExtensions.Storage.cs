// Own type of DashboardCommon, missing from the fragment: what the extract and metadata helpers ask of a dashboard data source, answered through its internal interface and schema.
using System.Linq;
namespace DevExpress.DashboardCommon.Native {
	public static partial class DashboardDataSourceExtensions {
		public static void CreateFileStorage(this IDashboardDataSource dataSource, string dataMember, string fileName, CreateFileStorageContext context) {
			dataSource.GetDataSourceInternal().CreateFileStorage(dataMember, fileName, context);
		}
		public static bool GetShouldProvideFakeData(this IDashboardDataSource dataSource) {
			var dataSets = dataSource.GetDataSourceInternal()?.GetDataSets();
			string[] dataMembers = dataSets != null && dataSets.Any() ? dataSets.ToArray() : new string[] { null };
			return dataMembers.Any(dataMember => dataSource.GetDataSourceSchema(dataMember)?.ShouldProvideFakeData == true);
		}
		public static bool NeedToAppendDataSourceFilterToSliceQuery(this IDashboardDataSource dataSource) {
			return !string.IsNullOrEmpty(dataSource.Filter);
		}
	}
}
