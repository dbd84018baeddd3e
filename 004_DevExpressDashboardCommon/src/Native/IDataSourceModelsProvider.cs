/*
 * Gets metadata for a data source name and data member.
 */
namespace DevExpress.DashboardCommon.Native
{
    public interface IDataSourceModelsProvider
    {
        IDataSourceMetadata GetDataSourceMetadata(string dataSourceName, string dataMember);
        IHolder<DataSourceModel> GetDataSourceModel(string dataSourceName, string dataMember, DevExpress.DataProcessing.IDataFlowStorage storage);
    }
}
