/*
 * Gets a data source's XML by dashboard and data source id, and creates its calculated-fields
 * expressions provider.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Xml.Linq;

    public interface IDataSourceFactory {
        XElement GetDataSourceXml(string dashboardId, string dataSourceId);
        ICalculatedFieldsExpressionsProvider CreateCalculatedFieldsProvider(string dashboardId, string dataSourceId);
    }
}
