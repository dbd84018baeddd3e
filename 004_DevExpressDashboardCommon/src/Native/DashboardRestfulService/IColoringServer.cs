/*
 * Returns a dashboard's global ColorRepository; every collaborator it needs, including the
 * repository factory and the palette, is passed in on each call.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface IColoringServer
    {
        ColorRepository GetGlobalColoringRepository(string dashboardId, IDataSourceModelsProvider dataSourceModelsProvider, IDataSessionProvider dataSessionProvider, IDashboardItemFactory dashboardItemFactory, IColorRepositoryFactory colorRepositoryFactory, DashboardPalette palette);
    }
}
