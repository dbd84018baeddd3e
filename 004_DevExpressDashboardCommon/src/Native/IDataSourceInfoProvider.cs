/*
 * Finds data source info by source name and data member, or lists all of it.
 */
using System.Collections.Generic;

namespace DevExpress.DashboardCommon.Native
{
    public interface IDataSourceInfoProvider
    {
        DataSourceInfo GetDataSourceInfo(string dataSourceName, string dataMember);
        IList<DataSourceInfo> GetAllDataSourceInfo();   
    }
}
