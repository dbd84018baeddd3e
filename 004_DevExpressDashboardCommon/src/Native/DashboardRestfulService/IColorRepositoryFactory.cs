/*
 * Creates a ColorRepository for the dashboard with the given id; IDashboardFactory inherits this.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface IColorRepositoryFactory {
        ColorRepository CreateColorRepository(string dashboardId);
    }
}
