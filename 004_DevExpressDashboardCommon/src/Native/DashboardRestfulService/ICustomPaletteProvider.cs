/*
 * Requests a dashboard's custom palette; because the method returns void, any answer must travel
 * through the passed event args.
 */
namespace DevExpress.DashboardCommon.Native.DashboardRestfulService {
    public interface ICustomPaletteProvider {
        void RequestCustomPalette(string dashboardId, CustomPaletteEventArgs eventArgs);
    }
}
