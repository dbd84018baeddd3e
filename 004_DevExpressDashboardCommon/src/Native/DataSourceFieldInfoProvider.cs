// Own type of DashboardCommon, missing from the fragment: the field list model of one data member of a data source, found in its data fields tree.
using DevExpress.DashboardCommon.Native.DashboardRestfulService;
namespace DevExpress.DashboardCommon.Native {
	public static class DataSourceFieldInfoProvider {
		public static DataFieldModel GetFieldModel(IDashboardDataSource dataSource, string queryName, string dataMember) {
			PickManager pickManager = dataSource.GetDataSourceInternal().GetPickManager(queryName) as PickManager;
			DataNode node = pickManager != null ? pickManager.FindFirstNode(dataMember) : null;
			return node != null ? DataFieldModel.Create(node) : null;
		}
	}
}
