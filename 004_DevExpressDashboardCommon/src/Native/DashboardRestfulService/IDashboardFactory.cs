/*
 * Merges the data-source, item and color-repository factories into one contract, and adds a
 * dashboard title, the parameter collection and a layout group cloned for the given items.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    using System.Collections.Generic;
    using DevExpress.DashboardCommon;

    public interface IDashboardFactory :IDataSourceFactory, IDashboardItemFactory, IColorRepositoryFactory {
        DashboardTitle CreateTitle(string dashboardId);
        DashboardParameterCollection GetParameters();
        DashboardLayoutGroup CloneLayout(IEnumerable<DashboardItem> dashboardItems);
    }
}
