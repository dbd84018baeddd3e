/*
 * Gives each data source its Name property as the key for lookup and removal by name.
 */
using DevExpress.DashboardCommon.Native;

namespace DevExpress.DataAccess {
    public class IDataSourceCollection : NamedItemCollection<IDataSource> {
        protected override string GetName(IDataSource item) {
            return item.Name;
        }
    }
}
