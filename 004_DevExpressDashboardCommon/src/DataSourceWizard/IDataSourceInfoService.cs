/*
 * A service that lists data sources and, given a component name, returns that source or its data
 * members.
 */
using DevExpress.DashboardCommon.Native;
namespace DevExpress.DashboardCommon.DataSourceWizard {
        public interface IDataSourceInfoService {
            DataSourceInfo[] DataSources { get; }
            string[] GetDataMembers(string dataSourceComponentName);
            IDashboardDataSource GetDataSource(string dataSourceComponentName);
        }
}
